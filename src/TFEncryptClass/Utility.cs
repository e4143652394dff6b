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
		// PBKDF2 iterations that make the AES key from the password
		const int KeyIterations = 100000;
		// Bytes of the random salt in front of the encrypted data
		const int SaltSize = 16;

		/// <summary>
		/// The key is made from the password and a random salt, and the IV is random; salt and IV
		/// stand in front of the encrypted data, so equal text gives different output each time.
		/// </summary>
		public string EncryptString(string str, string key)
		{
			//文字列をByte型配列に変換
			byte[] bs = System.Text.Encoding.UTF8.GetBytes(str);

			//対称アルゴリズムの作成
			System.Security.Cryptography.SymmetricAlgorithm sa =
				System.Security.Cryptography.Aes.Create();
			//共有キーと初期化ベクタを決定
			//パスワードとランダムなソルトから共有キーを作成する
			Rfc2898DeriveBytes deriveBytes = new Rfc2898DeriveBytes(key, SaltSize, KeyIterations, HashAlgorithmName.SHA256);

			//共有キーと初期化ベクタを設定
			sa.Key = deriveBytes.GetBytes(sa.Key.Length);
			sa.GenerateIV();

			//暗号化されたデータの出力先ストリーム
			System.IO.MemoryStream msEnc = new System.IO.MemoryStream();
			//ソルトと初期化ベクタを先頭に書き込む
			msEnc.Write(deriveBytes.Salt, 0, deriveBytes.Salt.Length);
			msEnc.Write(sa.IV, 0, sa.IV.Length);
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
				System.Security.Cryptography.Aes.Create();

			//Base64で文字列をByte型配列に戻す
			byte[] encryptedData = System.Convert.FromBase64String(str);
			//暗号化されたデータを読み込むストリーム
			System.IO.MemoryStream msDec = new System.IO.MemoryStream(encryptedData);
			//先頭のソルトと初期化ベクタを読み、パスワードとソルトから共有キーを作成する
			byte[] salt = new byte[SaltSize];
			byte[] iv = new byte[sa.IV.Length];
			msDec.Read(salt, 0, salt.Length);
			msDec.Read(iv, 0, iv.Length);

			//共有キーと初期化ベクタを設定
			sa.Key = new Rfc2898DeriveBytes(key, salt, KeyIterations, HashAlgorithmName.SHA256).GetBytes(sa.Key.Length);
			sa.IV = iv;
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
