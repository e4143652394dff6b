// Stand-in for AutoCAD, a CAD system that is not on these machines: it converts nothing.
// It owns the windows that stubs/user32 shows RunDxf: the main window "AutoCAD 2008 - [<drawing>]"
// (handle 1, or 0) with its command-line child (handle 2), and the text window (handle 3).
// It answers the lines typed into the command line: the system variables DYNMODE, FILEDIA,
// ISAVEBAK and PROXYNOTICE, OPEN and SAVEAS; SAVEAS writes a short text file naming the drawing it
// came from, the format and the version. It listens on 127.0.0.1, port RUNDXF_ACAD_PORT (47800).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace Acad
{
    class Program
    {
        const string IdlePrompt = "コマンド: ";
        static readonly string[] DwgVersions = { "LT97", "R14", "2000", "2004", "2007" };
        static readonly string[] DxfVersions = { "R12", "2000", "2004", "2007" };

        static Dictionary<string, string> SysVars = new Dictionary<string, string>
        {
            { "DYNMODE", "3" }, { "FILEDIA", "1" }, { "ISAVEBAK", "1" }, { "PROXYNOTICE", "1" }
        };
        static string Drawing = "Drawing1.dwg";
        static string CommandLine = IdlePrompt;
        static string Typed = "";
        static string Step = "";
        static string Format, Version, SaveName;

        static void Main()
        {
            string port = Environment.GetEnvironmentVariable("RUNDXF_ACAD_PORT");
            TcpListener listener = new TcpListener(IPAddress.Loopback, port == null ? 47800 : int.Parse(port));
            listener.Start();
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                using (NetworkStream stream = client.GetStream())
                {
                    MemoryStream request = new MemoryStream();
                    stream.CopyTo(request);
                    byte[] answer = Encoding.UTF8.GetBytes(Answer(Encoding.UTF8.GetString(request.ToArray())));
                    stream.Write(answer, 0, answer.Length);
                }
            }
        }

        static string Answer(string request)
        {
            int end = request.IndexOf('\n');
            string[] head = request.Substring(0, end).Split(' ');
            string hwnd = head.Length > 1 ? head[1] : "";
            string title = Path.GetFileName(Drawing);
            switch (head[0])
            {
                case "TOP":
                    return "1 3";
                case "CHILD":
                    return hwnd == "0" || hwnd == "1" ? "2" : "";
                case "TEXT":
                    if (hwnd == "0" || hwnd == "1") return "AutoCAD 2008 - [" + title + "]";
                    if (hwnd == "2") return CommandLine;
                    if (hwnd == "3") return "AutoCAD テキスト ウィンドウ - " + title;
                    return "";
                case "TYPE":
                    foreach (char c in request.Substring(end + 1))
                    {
                        if (c == '\x1B')
                        {
                            Typed = "";
                            Idle();
                        }
                        else if (c == '\n')
                        {
                            Line(Typed.Trim());
                            Typed = "";
                        }
                        else
                        {
                            Typed += c;
                        }
                    }
                    return "";
            }
            return "";
        }

        // One typed line, answered by the prompt it is given at
        static void Line(string text)
        {
            string upper = text.ToUpper();
            switch (Step)
            {
                case "":
                    if (SysVars.ContainsKey(upper))
                    {
                        Ask(upper, upper + " の新しい値を入力 <" + SysVars[upper] + ">: ");
                    }
                    else if (upper == "OPEN")
                    {
                        Ask("OPEN", "開くファイル名を入力: ");
                    }
                    else if (upper == "SAVEAS")
                    {
                        Ask("FORMAT", "ファイル形式を入力 [LT97/R14/2000/2004/2007/DXF] <2007>: ");
                    }
                    else
                    {
                        Idle();
                    }
                    break;
                case "OPEN":
                    string path = ToPath(text);
                    if (File.Exists(path))
                    {
                        Drawing = path;
                    }
                    Idle();
                    break;
                case "FORMAT":
                    if (upper == "DXF")
                    {
                        Format = "DXF";
                        Ask("DXFVERSION", "DXF のバージョンを入力 [R12/2000/2004/2007] <2007>: ");
                    }
                    else
                    {
                        Format = "DWG";
                        AskName(DwgVersions, upper);
                    }
                    break;
                case "DXFVERSION":
                    AskName(DxfVersions, upper);
                    break;
                case "NAME":
                    SaveName = ToPath(text);
                    if (Path.GetExtension(SaveName) == "")
                    {
                        SaveName += "." + Format.ToLower();
                    }
                    if (File.Exists(SaveName))
                    {
                        Ask("REPLACE", "図面は既に存在します。置き換えますか? <N>: ");
                    }
                    else
                    {
                        Save();
                    }
                    break;
                case "REPLACE":
                    if (upper == "Y")
                    {
                        Save();
                    }
                    else
                    {
                        Idle();
                    }
                    break;
                default:
                    if (text != "")
                    {
                        // Any non-empty text becomes the new value with no range check, unlike
                        // AutoCAD, which rejects values out of range, such as FILEDIA other than 0
                        // or 1.
                        SysVars[Step] = text;
                    }
                    Idle();
                    break;
            }
        }

        static void AskName(string[] versions, string version)
        {
            if (version == "")
            {
                version = "2007";
            }
            if (Array.IndexOf(versions, version) < 0)
            {
                Idle();
                return;
            }
            Version = version;
            Ask("NAME", "図面ファイル名を入力: ");
        }

        static void Save()
        {
            try
            {
                File.WriteAllText(SaveName, "source: " + Drawing + "\nformat: " + Format + "\nversion: " + Version + "\n");
                Drawing = SaveName;
            }
            catch (IOException)
            {
            }
            Idle();
        }

        // Backslashes in typed paths are folder separators
        static string ToPath(string text)
        {
            return text.Replace('\\', '/');
        }

        static void Ask(string step, string prompt)
        {
            Step = step;
            CommandLine = prompt;
        }

        static void Idle()
        {
            Ask("", IdlePrompt);
        }
    }
}
