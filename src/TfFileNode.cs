/*
 * Tree node that keeps a file's full path and shows only its file name.
 */
using System;
using System.Windows.Forms;


class TfFileNode : TreeNode
{
    public string tfFullPathName;
    public string BaseDir;

    // コンストラクタ　ファイル名を保持、Textプロパティを義ファイル名へ
    public TfFileNode(string fp)
    {
        this.tfFullPathName = fp;
        this.Text = fp.Substring(fp.LastIndexOf("\\") + 1);
    }

}
