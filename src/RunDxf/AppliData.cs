/*
 * A record of public fields with no methods, read and written from outside; the two waits and four
 * system-variable fields are strings, the window size, Dwgver and Dxfver integers.
 */
namespace TFCSforDwgDxf
{
    // RunDxfStart.XML に保存する設定
    public class AppliData
    {
        public string Acadexe;
        public bool AcadClose;
        public bool Rewrite;
        public string startwait;
        public string commandwait;
        public bool ISChildDir;
        public bool ISSameDir;
        public string SaveDir;
        public int SizeWidth;
        public int SizeHeight;
        public bool ChooseChildFolder;
        public string DYNMODE;
        public string ISAVEBAK;
        public string PROXYNOTICE;
        public string FILEDIA;
        public bool NewOnly;
        public int Dwgver;
        public int Dxfver;
    }
}
