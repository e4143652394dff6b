using System;
using System.IO;
using System.Text;


using System.Windows.Forms;

using System.Security.Cryptography;
using System.Security.Principal;



using RunDxf.Properties; // 「RunDxf」は RunDxfNET プロジェクトのルート名前空間


//----------------------------
// structure
//----------------------------
public class tfFileANDSaveDir
{       
    public string FullpathFileName;
    public string SaveDir;                   
}

namespace TFEncryptClass
{
	class EncryptClass
	{
		/// <summary>
		/// Key and IV are both derived from the same UTF-8 key bytes, so equal keys always give
		/// equal output for equal text.
		/// </summary>
		public string EncryptString(string str, string key)
		{
			//文字列をByte型配列に変換
			byte[] bs = System.Text.Encoding.UTF8.GetBytes(str);

			//対称アルゴリズムの作成
			System.Security.Cryptography.SymmetricAlgorithm sa =
				new System.Security.Cryptography.DESCryptoServiceProvider();
			//共有キーと初期化ベクタを決定
			//パスワードから共有キーと初期化ベクタを作成する
			byte[] bsKey = System.Text.Encoding.UTF8.GetBytes(key);

			//共有キーと初期化ベクタを設定
			sa.Key = ResizeBytesArray(bsKey, sa.Key.Length);
			// The IV is the same padded or folded key bytes as the key, cut to the IV length.
			sa.IV = ResizeBytesArray(bsKey, sa.IV.Length);

			//暗号化されたデータの出力先ストリーム
			System.IO.MemoryStream msEnc = new System.IO.MemoryStream();
			//CryptoStreamの作成
			System.Security.Cryptography.ICryptoTransform ict = sa.CreateEncryptor();
			System.Security.Cryptography.CryptoStream cs =
				new System.Security.Cryptography.CryptoStream(
				msEnc, ict, System.Security.Cryptography.CryptoStreamMode.Write);

			//暗号化されたデータを書き込む
			cs.Write(bs, 0, bs.Length);
			// Writes the final padded block; without it the last block would be missing from the
			// output.
			cs.FlushFinalBlock();
			//暗号化されたデータを取得
			byte[] encryptedData = msEnc.ToArray();
			//閉じる
			cs.Close();
			msEnc.Close();

			//Base64で文字列に変更して結果を返す
			return System.Convert.ToBase64String(encryptedData);
		}


		public string DecryptString(string str, string key)
		{
			//対称アルゴリズムの作成
			System.Security.Cryptography.SymmetricAlgorithm sa =
				new System.Security.Cryptography.DESCryptoServiceProvider();
			//共有キーと初期化ベクタを決定
			//パスワードから共有キーと初期化ベクタを作成する
			byte[] bsKey = System.Text.Encoding.UTF8.GetBytes(key);

			//共有キーと初期化ベクタを設定
			sa.Key = ResizeBytesArray(bsKey, sa.Key.Length);
			sa.IV = ResizeBytesArray(bsKey, sa.IV.Length);

			//Base64で文字列をByte型配列に戻す
			byte[] encryptedData = System.Convert.FromBase64String(str);
			//暗号化されたデータを読み込むストリーム
			System.IO.MemoryStream msDec = new System.IO.MemoryStream(encryptedData);
			//CryptoStreamの作成
			System.Security.Cryptography.ICryptoTransform ict = sa.CreateDecryptor();
			System.Security.Cryptography.CryptoStream cs =
				new System.Security.Cryptography.CryptoStream(
				msDec, ict, System.Security.Cryptography.CryptoStreamMode.Read);

			//復号化されたデータを取得するためのStreamReader
			System.IO.StreamReader sr = new System.IO.StreamReader(cs,
				System.Text.Encoding.UTF8);
			//復号化されたデータを取得
			string decrypted = sr.ReadToEnd();

			//閉じる
			sr.Close();
			cs.Close();
			msDec.Close();

			return decrypted;
		}

		//指定した長さのByte配列を作成し、byte配列の内容を追加
		private static byte[] ResizeBytesArray(byte[] bytes, int newSize)
		{
			byte[] newBytes = new byte[newSize];
			if (bytes.Length <= newSize)
			{
				//newBytesの、bytesの長さの分だけコピーする
				for (int i = 0; i < bytes.Length; i++)
				{
					newBytes[i] = bytes[i];
				}
			}
			else
			{
				//潰れた分はxorしておく
				int pos = 0;
				for (int i = 0; i < bytes.Length; i++)
				{
					newBytes[pos] ^= bytes[i];
					if (newBytes.Length <= ++pos)
					{
						pos = 0;
					}
				}
			}
			return newBytes;
		}
	}
}
