/*
 * Static utilities shared by the forms: an MD5 hash of a group name, a hex debug dump, a
 * printable-ASCII check, a license agreement flag kept in the current user's registry, and the
 * choice between Japanese and English text. The three registry helpers open the same key.
 * ReadLicenAgreement is true only when the stored value is 1, which WriteLicenAgreement sets and
 * ClearLicenAgreement replaces with 0.
 */
using System;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Threading;

namespace WTU_Field
{
   internal static class Helper
    {
        //
        // Converts group name to string represented in Guid.
        // Adopted HASH algorithm as MD5.
        //
        public static byte[] convertToGuid(string groupName)
        {
            System.Security.Cryptography.MD5CryptoServiceProvider md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            // Characters outside ASCII become '?' before hashing, so names differing only in such
            // characters give the same 16-byte hash.
            Byte[] bytes1 = System.Text.Encoding.GetEncoding("ASCII").GetBytes(groupName);
            return md5.ComputeHash(bytes1);
        }

        //
        // byte配列をhex表示で標準出力する
        //
        public static void DispBytes(byte[] data)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < data.Length; i++)
            {
                // Two lowercase hex digits per byte, e.g. 0x0A, 0xFF prints 0aff.
                sb.Append(data[i].ToString("x2"));
            }
            System.Diagnostics.Debug.WriteLine(sb.ToString());
        }

        public static bool IsAscii(string str)
        {
            // Accepts only space through tilde (0x20 to 0x7E); ',-.' inside the class is a range
            // that covers the hyphen; tabs, newlines and the empty string fail.
            if (Regex.IsMatch(str, "^[\\]\\[0-9a-zA-Z !\"#$%&'`()*+,-./:;<=>?@_{}^|~\\\\]+$"))
            {
                return true;
            }
            return false;
        }

        public static void WriteLicenAgreement()
        {
            Microsoft.Win32.RegistryKey reg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\bellerio\\Pairing Tool for NX Field");
            reg.SetValue("Agreement", 1);
            reg.Close();
        }

        public static void ClearLicenAgreement()
        {
            Microsoft.Win32.RegistryKey reg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\bellerio\\Pairing Tool for NX Field");
            reg.SetValue("Agreement", 0);
            reg.Close();
        }

        public static bool ReadLicenAgreement()
        {
            // CreateSubKey opens the key or creates it, so a read also leaves an empty key behind
            // when none existed.
            Microsoft.Win32.RegistryKey reg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\bellerio\\Pairing Tool for NX Field");
            if (!reg.GetValueNames().Contains("Agreement"))
            {
                return false;
            }

            if ((int)reg.GetValue("Agreement") != 1)
            {
                return false;
            }

            return true;
        }

        // check the current users' UI language and restrict dialog languages accordingly
        // nominally English and Japanese
        public static string GetCurrentLanguage()
        {
            string language = "ja";  // default to show Japanese version
            try
            {
                string cur_lan = Thread.CurrentThread.CurrentCulture.Name;
                // Any other culture, e.g. en-US, gives en; if reading the culture throws, the
                // Japanese default stays.
                if (cur_lan != "ja-JP" && cur_lan != "ja") // 日本語レイング（他の日本語バーションのコードが"ja-JP" ，Windows XP は "ja"）
                {
                    language = "en";
                }
            }
            catch
            {
            }
            return language;
        }
    }
}
