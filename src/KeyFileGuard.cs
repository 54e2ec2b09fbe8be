/*
 * Provides two MD5-based checks: a string check where the first four characters of a value must
 * equal a four-character slice of the MD5 hex text of the rest, and a file check where the final
 * 32 bytes of a file must equal the hex MD5 of every byte before them. The Prepend methods build
 * strings that pass the string checks, and the Strip methods remove the four-character tag again.
 * The Rewrite and Stamp methods call HasValidTrailer first. When it fails, they read the whole
 * file and append the ASCII hex MD5 of its contents. All members are static and share no state,
 * and many of them repeat the same body under different names.
 */
using System.IO;
using System;
using System.Text;
using System.Security.Cryptography;

namespace HttpRequests
{
public class KeyFileGuard
{
 /// <summary>
 /// Splits value into a four-character tag and the remaining key, and returns true only when the
 /// tag equals ExtractMd5Prefix(key). The comparison is ordinal and case-sensitive, so the letter
 /// case produced by the hex format matters. For "abcdXYZ", key is "XYZ" and "abcd" is compared
 /// with characters 8 to 11 of ComputeMd5Text("XYZ"). A null value throws NullReferenceException.
 /// </summary>
 public static bool IsKeyPrefixValid(string value)
	{
			bool verify = false;
            // Values shorter than four characters return false. A value of exactly four characters
            // gives an empty key, and its MD5 slice is still compared.
            if (value.Length >= 4)
            {
                string key = value.Substring(4);
                if (value.Substring(0, 4) == ExtractMd5Prefix(key))
                {
                    verify = true;
                }
            }
            return verify;
		}
        
        
        /// <summary>
        /// Same tag test as IsKeyPrefixValid: true only when the first four characters equal
        /// ExtractMd5Prefix of the rest.
        /// </summary>
        public static bool MatchesKeyPrefix(string value)
	{
			bool verify = false;
            if (value.Length >= 4)
            {
                string key = value.Substring(4);
                if (value.Substring(0, 4) == ExtractMd5Prefix(key))
                {
                    verify = true;
                }
            }
            return verify;
		}
        
        
        /// <summary>
        /// Returns characters 8 through 11 of ComputeMd5Text(text), the same slice ExtractMd5Prefix
        /// produces. Substring throws if that hex text is shorter than 12 characters.
        /// </summary>
        public static string ExtractHashHeader(string text)
		{
			 return ComputeMd5Text(text).Substring(8, 4);
		}
        
        
        /// <summary>
        /// Returns the eight characters starting at index 8 of ComputeMd5Text(text), which is the
        /// four-character tag slice extended by four more characters.
        /// </summary>
        public static string ExtractHashBody(string text)
		{
			 return ComputeMd5Text(text).Substring(8, 8);
		}
        
        
        /// <summary>
        /// Treats the file as content followed by a 32-byte trailer, and returns true when the
        /// trailer, read as ASCII, equals ComputeBytesMd5 of the content. The whole file is loaded
        /// into memory. Any exception is caught and reported as false. This covers a missing file
        /// and a file under 32 bytes, where the hash count becomes negative.
        /// </summary>
        public static bool HasValidTrailer(string filePath)
		{
            try
            {
                // FileShare.Read lets other readers keep the file open during the load, and the
                // stream is closed before any hashing starts.
                FileStream fs2 = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);
                byte[] insmod = new byte[fs2.Length];
                fs2.Read(insmod, 0, (int)fs2.Length);
                fs2.Close();

                // Hashes only the bytes before the trailer. For a 100-byte file, bytes 0 to 67 are
                // hashed and bytes 68 to 99 hold the stored text.
                string Path = ComputeBytesMd5(insmod, 0, insmod.Length - 32);
                // The comparison is ordinal, so the stored text must match ComputeBytesMd5
                // character for character, including letter case.
                string key=System.Text.Encoding.ASCII.GetString(insmod, insmod.Length - 32, 32);
                return Path == key;
            }
            catch
            {
                return false;
            }
		}
        
        
        /// <summary>
        /// Returns 16 characters of ComputeMd5Text(text) starting at index 8. Substring throws if
        /// that text is shorter than 24 characters.
        /// </summary>
        public static string ExtractHashSegment16(string text)
		{
			 return ComputeMd5Text(text).Substring(8, 16);
		}
        
        
        /// <summary>
        /// Appends a hash trailer unless HasValidTrailer already accepts the file. Returns false on
        /// any I/O or hashing error and true otherwise. HasValidTrailer runs before the read. A
        /// file that passes is rewritten with its own bytes and keeps its length, while a file that
        /// fails grows by the length of the appended hash text.
        /// </summary>
        public static bool StampFileWithHash(string filePath)
		{
			bool signNewV2 = true;
            // Without this check every call would append another trailer, and the file would grow
            // each time it is stamped.
            if (HasValidTrailer(filePath))
            {
                signNewV2 = false;
            }
            try
            {
                // The file is read fully into memory and closed before it is reopened for writing,
                // so the read and write streams never overlap. A missing file throws here and the
                // catch returns false.
                FileStream fs2 = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);
                byte[] insmod = new byte[fs2.Length];
                fs2.Read(insmod, 0, (int)fs2.Length);
                fs2.Close();
                if (signNewV2)
                {
                    // The hash covers the entire current file. After appending, HasValidTrailer
                    // hashes exactly these bytes again, so the pair lines up when the appended
                    // text is 32 ASCII bytes.
                    string forsign = ComputeBytesMd5(insmod, 0, insmod.Length);
                    byte[] md5data = System.Text.Encoding.ASCII.GetBytes(forsign);
                    // FileMode.Open starts writing at position 0 without truncating. Writing the
                    // original bytes back leaves them unchanged, and the hash text lands just past
                    // the old end.
                    FileStream fsw = new FileStream(filePath, FileMode.Open, FileAccess.ReadWrite);
                    fsw.Write(insmod, 0, insmod.Length);
                    fsw.Write(md5data, 0, md5data.Length);
                    fsw.Close();
                }
                else
                {
                    // With a valid trailer, the same bytes are written back over themselves, so
                    // content and length stay as they were.
                    FileStream fsw = new FileStream(filePath, FileMode.Open, FileAccess.ReadWrite);
                    fsw.Write(insmod, 0, insmod.Length);
                    fsw.Close();
                }
            }
            catch
            {
                return false;
            }
            return true;
		}
        
        
        /// <summary>
        /// Same tag test as IsKeyPrefixValid.
        /// </summary>
        public static bool HasKeyPrefixMatch(string value)
		{
			bool verify = false;
            if (value.Length >= 4)
            {
                string key = value.Substring(4);
                if (value.Substring(0, 4) == ExtractMd5Prefix(key))
                {
                    verify = true;
                }
            }
            return verify;
		}
        
        
        /// <summary>
        /// Same check, read and append steps as StampFileWithHash, with the same true and false
        /// results.
        /// </summary>
        public static bool RewriteFileHashTrailer(string filePath)
		{
			bool signNewV2 = true;
            if (HasValidTrailer(filePath))
            {
                signNewV2 = false;
            }
            try
            {
                FileStream fs2 = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);
                byte[] insmod = new byte[fs2.Length];
                fs2.Read(insmod, 0, (int)fs2.Length);
                fs2.Close();
                if (signNewV2)
                {
                    string forsign = ComputeBytesMd5(insmod, 0, insmod.Length);
                    byte[] md5data = System.Text.Encoding.ASCII.GetBytes(forsign);
                    FileStream fsw = new FileStream(filePath, FileMode.Open, FileAccess.ReadWrite);
                    fsw.Write(insmod, 0, insmod.Length);
                    fsw.Write(md5data, 0, md5data.Length);
                    fsw.Close();
                }
                else
                {
                    FileStream fsw = new FileStream(filePath, FileMode.Open, FileAccess.ReadWrite);
                    fsw.Write(insmod, 0, insmod.Length);
                    fsw.Close();
                }
            }
            catch
            {
                return false;
            }
            return true;
		}
        
        
        /// <summary>
        /// Hashes the text's bytes under Encoding.Default, which depends on the runtime and system
        /// code page for non-ASCII characters. It then joins the 16 MD5 bytes, each formatted with
        /// EventKeys.DefaultHexFormat.
        /// </summary>
        public static string ComputeMd5Hex(string text)
		{
			 byte[] bytes = System.Text.Encoding.Default.GetBytes(text);

 var md5 = System.Security.Cryptography.MD5.Create();
 byte[] md5Array = md5.ComputeHash(bytes);

 StringBuilder build = new StringBuilder();
  for (int i = 0; i < md5Array.Length; i++)
  {
   build.Append(md5Array[i].ToString(HttpSupport.EventKeys.DefaultHexFormat()));
  }
  return build.ToString();
		}
        
        
        /// <summary>
        /// Same check, read and append steps as StampFileWithHash.
        /// </summary>
        public static bool RewriteHashedFile(string filePath)
		{
			bool signNewV2 = true;
            if (HasValidTrailer(filePath))
            {
                signNewV2 = false;
            }
            try
            {
                FileStream fs2 = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);
                byte[] insmod = new byte[fs2.Length];
                fs2.Read(insmod, 0, (int)fs2.Length);
                fs2.Close();
                if (signNewV2)
                {
                    string forsign = ComputeBytesMd5(insmod, 0, insmod.Length);
                    byte[] md5data = System.Text.Encoding.ASCII.GetBytes(forsign);
                    FileStream fsw = new FileStream(filePath, FileMode.Open, FileAccess.ReadWrite);
                    fsw.Write(insmod, 0, insmod.Length);
                    fsw.Write(md5data, 0, md5data.Length);
                    fsw.Close();
                }
                else
                {
                    FileStream fsw = new FileStream(filePath, FileMode.Open, FileAccess.ReadWrite);
                    fsw.Write(insmod, 0, insmod.Length);
                    fsw.Close();
                }
            }
            catch
            {
                return false;
            }
            return true;
		}
        
        
        /// <summary>
        /// Same tag test as IsKeyPrefixValid.
        /// </summary>
        public static bool HasPrefixCheck(string value)
		{
			bool verify = false;
            if (value.Length >= 4)
            {
                string key = value.Substring(4);
                if (value.Substring(0, 4) == ExtractMd5Prefix(key))
                {
                    verify = true;
                }
            }
            return verify;
		}
        
        
        /// <summary>
        /// Same tag test as IsKeyPrefixValid.
        /// </summary>
        public static bool HasKeyPrefix(string value)
		{
			bool verify = false;
            if (value.Length >= 4)
            {
                string key = value.Substring(4);
                if (value.Substring(0, 4) == ExtractMd5Prefix(key))
                {
                    verify = true;
                }
            }
            return verify;
		}
        
        
        /// <summary>
        /// Same tag test as IsKeyPrefixValid.
        /// </summary>
        public static bool KeyPrefixMatches(string value)
		{
			bool verify = false;
            if (value.Length >= 4)
            {
                string key = value.Substring(4);
                if (value.Substring(0, 4) == ExtractMd5Prefix(key))
                {
                    verify = true;
                }
            }
            return verify;
		}
        
        
        /// <summary>
        /// Same hashing as ComputeMd5Hex, but each byte is formatted with EventKeys.UpperHexFormat.
        /// </summary>
        public static string ComputeMd5HexUpper(string text)
		{
			 byte[] bytes = System.Text.Encoding.Default.GetBytes(text);

 var md5 = System.Security.Cryptography.MD5.Create();
 byte[] md5Array = md5.ComputeHash(bytes);

 StringBuilder build = new StringBuilder();
  for (int i = 0; i < md5Array.Length; i++)
  {
   build.Append(md5Array[i].ToString(HttpSupport.EventKeys.UpperHexFormat()));
  }
  return build.ToString();
		}
        
        
        /// <summary>
        /// Same hashing as ComputeMd5Hex, but each byte is formatted with EventKeys.LowerHexFormat.
        /// </summary>
        public static string ComputeMd5HexLower(string text)
		{
			 byte[] bytes = System.Text.Encoding.Default.GetBytes(text);

 var md5 = System.Security.Cryptography.MD5.Create();
 byte[] md5Array = md5.ComputeHash(bytes);

 StringBuilder build = new StringBuilder();
  for (int i = 0; i < md5Array.Length; i++)
  {
   build.Append(md5Array[i].ToString(HttpSupport.EventKeys.LowerHexFormat()));
  }
  return build.ToString();
		}
        
        
        /// <summary>
        /// Drops the four-character tag that PrependKeyPrefix adds and returns the key. Throws
        /// ArgumentOutOfRangeException for strings shorter than four characters.
        /// </summary>
        public static string StripFirstFour(string key)
		{
			 return key.Substring(4);
		}
        
        
        /// <summary>
        /// Same check, read and append steps as StampFileWithHash.
        /// </summary>
        public static bool RewriteFileWithHash(string filePath)
		{
			bool signNewV2 = true;
            if (HasValidTrailer(filePath))
            {
                signNewV2 = false;
            }
            try
            {
                FileStream fs2 = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);
                byte[] insmod = new byte[fs2.Length];
                fs2.Read(insmod, 0, (int)fs2.Length);
                fs2.Close();
                if (signNewV2)
                {
                    string forsign = ComputeBytesMd5(insmod, 0, insmod.Length);
                    byte[] md5data = System.Text.Encoding.ASCII.GetBytes(forsign);
                    FileStream fsw = new FileStream(filePath, FileMode.Open, FileAccess.ReadWrite);
                    fsw.Write(insmod, 0, insmod.Length);
                    fsw.Write(md5data, 0, md5data.Length);
                    fsw.Close();
                }
                else
                {
                    FileStream fsw = new FileStream(filePath, FileMode.Open, FileAccess.ReadWrite);
                    fsw.Write(insmod, 0, insmod.Length);
                    fsw.Close();
                }
            }
            catch
            {
                return false;
            }
            return true;
		}
        
        
        /// <summary>
        /// Same four-character slice as ExtractMd5Prefix.
        /// </summary>
        public static string ExtractHashPrefix(string text)
		{
			 return ComputeMd5Text(text).Substring(8, 4);
		}
        
        
        /// <summary>
        /// Same check, read and append steps as StampFileWithHash.
        /// </summary>
        public static bool RewriteFileAlt(string filePath)
		{
			bool signNewV2 = true;
            if (HasValidTrailer(filePath))
            {
                signNewV2 = false;
            }
            try
            {
                FileStream fs2 = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);
                byte[] insmod = new byte[fs2.Length];
                fs2.Read(insmod, 0, (int)fs2.Length);
                fs2.Close();
                if (signNewV2)
                {
                    string forsign = ComputeBytesMd5(insmod, 0, insmod.Length);
                    byte[] md5data = System.Text.Encoding.ASCII.GetBytes(forsign);
                    FileStream fsw = new FileStream(filePath, FileMode.Open, FileAccess.ReadWrite);
                    fsw.Write(insmod, 0, insmod.Length);
                    fsw.Write(md5data, 0, md5data.Length);
                    fsw.Close();
                }
                else
                {
                    FileStream fsw = new FileStream(filePath, FileMode.Open, FileAccess.ReadWrite);
                    fsw.Write(insmod, 0, insmod.Length);
                    fsw.Close();
                }
            }
            catch
            {
                return false;
            }
            return true;
		}
        
        
        /// <summary>
        /// Hashes count bytes starting at offset, then renders them with BitConverter.ToString,
        /// which joins hex pairs with dashes. The Replace then substitutes the two EventKeys
        /// values. HasValidTrailer and the stamping methods both use this method, so the stored
        /// trailer and the recomputed value share one format. A negative count throws, which
        /// HasValidTrailer turns into false.
        /// </summary>
        static string ComputeBytesMd5(byte[] data, int offset, int count)
		{
			 return BitConverter.ToString(new MD5CryptoServiceProvider().ComputeHash(data, offset, count)).Replace(HttpSupport.EventKeys.DashSeparator(), HttpSupport.EventKeys.EmptyReplacement());
		}
        
        
        /// <summary>
        /// Same steps as ComputeMd5HexLower, formatting each byte with EventKeys.LowerHexFormat.
        /// </summary>
        public static string ComputeMd5HexAlt(string text)
		{
			 byte[] bytes = System.Text.Encoding.Default.GetBytes(text);

 var md5 = System.Security.Cryptography.MD5.Create();
 byte[] md5Array = md5.ComputeHash(bytes);

 StringBuilder build = new StringBuilder();
  for (int i = 0; i < md5Array.Length; i++)
  {
   build.Append(md5Array[i].ToString(HttpSupport.EventKeys.LowerHexFormat()));
  }
  return build.ToString();
		}
        
        
        /// <summary>
        /// Same tag test as IsKeyPrefixValid.
        /// </summary>
        public static bool HasKeyPrefixCheck(string value)
		{
			bool verify = false;
            if (value.Length >= 4)
            {
                string key = value.Substring(4);
                if (value.Substring(0, 4) == ExtractMd5Prefix(key))
                {
                    verify = true;
                }
            }
            return verify;
		}
        
        
        /// <summary>
        /// Same check, read and append steps as StampFileWithHash.
        /// </summary>
        public static bool RewriteFileHashed(string filePath)
		{
			bool signNewV2 = true;
            if (HasValidTrailer(filePath))
            {
                signNewV2 = false;
            }
            try
            {
                FileStream fs2 = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);
                byte[] insmod = new byte[fs2.Length];
                fs2.Read(insmod, 0, (int)fs2.Length);
                fs2.Close();
                if (signNewV2)
                {
                    string forsign = ComputeBytesMd5(insmod, 0, insmod.Length);
                    byte[] md5data = System.Text.Encoding.ASCII.GetBytes(forsign);
                    FileStream fsw = new FileStream(filePath, FileMode.Open, FileAccess.ReadWrite);
                    fsw.Write(insmod, 0, insmod.Length);
                    fsw.Write(md5data, 0, md5data.Length);
                    fsw.Close();
                }
                else
                {
                    FileStream fsw = new FileStream(filePath, FileMode.Open, FileAccess.ReadWrite);
                    fsw.Write(insmod, 0, insmod.Length);
                    fsw.Close();
                }
            }
            catch
            {
                return false;
            }
            return true;
		}
        
        
        /// <summary>
        /// Same check, read and append steps as StampFileWithHash.
        /// </summary>
        public static bool RewriteFileHashedAlt(string filePath)
		{
			bool signNewV2 = true;
            if (HasValidTrailer(filePath))
            {
                signNewV2 = false;
            }
            try
            {
                FileStream fs2 = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);
                byte[] insmod = new byte[fs2.Length];
                fs2.Read(insmod, 0, (int)fs2.Length);
                fs2.Close();
                if (signNewV2)
                {
                    string forsign = ComputeBytesMd5(insmod, 0, insmod.Length);
                    byte[] md5data = System.Text.Encoding.ASCII.GetBytes(forsign);
                    FileStream fsw = new FileStream(filePath, FileMode.Open, FileAccess.ReadWrite);
                    fsw.Write(insmod, 0, insmod.Length);
                    fsw.Write(md5data, 0, md5data.Length);
                    fsw.Close();
                }
                else
                {
                    FileStream fsw = new FileStream(filePath, FileMode.Open, FileAccess.ReadWrite);
                    fsw.Write(insmod, 0, insmod.Length);
                    fsw.Close();
                }
            }
            catch
            {
                return false;
            }
            return true;
		}
        
        
        /// <summary>
        /// Builds a value that the tag checks accept by placing ExtractMd5Prefix(key) in front of
        /// the key. For key "XYZ", the result is characters 8 to 11 of ComputeMd5Text("XYZ")
        /// followed by "XYZ", and IsKeyPrefixValid returns true on it.
        /// </summary>
        public static string PrependKeyPrefix(string key)
		{
			 return ExtractMd5Prefix(key) + key;
		}
        
        
        /// <summary>
        /// Core hash for the tag and slice methods: the MD5 of the Encoding.Default bytes of a,
        /// with each byte formatted by EventKeys.TextHexFormat. Every ExtractHash method and
        /// ExtractMd5Prefix read from this string, so changing its format changes which stored tags
        /// validate.
        /// </summary>
        public static string ComputeMd5Text(string a)
		{
			 byte[] Hash = System.Text.Encoding.Default.GetBytes(a);

 var md5 = System.Security.Cryptography.MD5.Create();
 byte[] md5Array = md5.ComputeHash(Hash);

 StringBuilder build = new StringBuilder();
  for (int i = 0; i < md5Array.Length; i++)
  {
   build.Append(md5Array[i].ToString(HttpSupport.EventKeys.TextHexFormat()));
  }
 return build.ToString();
		}
        
        
        /// <summary>
        /// Same construction as PrependKeyPrefix.
        /// </summary>
        public static string PrependKeyPrefixAlt(string key)
		{
			 return ExtractMd5Prefix(key) + key;
		}
        
        
        /// <summary>
        /// Same check, read and append steps as StampFileWithHash.
        /// </summary>
        public static bool RewriteFileSigned(string filePath)
		{
			bool signNewV2 = true;
            if (HasValidTrailer(filePath))
            {
                signNewV2 = false;
            }
            try
            {
                FileStream fs2 = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);
                byte[] insmod = new byte[fs2.Length];
                fs2.Read(insmod, 0, (int)fs2.Length);
                fs2.Close();
                if (signNewV2)
                {
                    string forsign = ComputeBytesMd5(insmod, 0, insmod.Length);
                    byte[] md5data = System.Text.Encoding.ASCII.GetBytes(forsign);
                    FileStream fsw = new FileStream(filePath, FileMode.Open, FileAccess.ReadWrite);
                    fsw.Write(insmod, 0, insmod.Length);
                    fsw.Write(md5data, 0, md5data.Length);
                    fsw.Close();
                }
                else
                {
                    FileStream fsw = new FileStream(filePath, FileMode.Open, FileAccess.ReadWrite);
                    fsw.Write(insmod, 0, insmod.Length);
                    fsw.Close();
                }
            }
            catch
            {
                return false;
            }
            return true;
		}
        
        
        /// <summary>
        /// Same as StripFirstFour: removes the four-character tag and throws for inputs shorter
        /// than four characters.
        /// </summary>
        public static string StripKeyHeader(string key)
		{
			 return key.Substring(4);
		}
        
        
        /// <summary>
        /// Same check, read and append steps as StampFileWithHash.
        /// </summary>
        public static bool RewriteFileSignedAlt(string filePath)
		{
			bool signNewV2 = true;
            if (HasValidTrailer(filePath))
            {
                signNewV2 = false;
            }
            try
            {
                FileStream fs2 = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);
                byte[] insmod = new byte[fs2.Length];
                fs2.Read(insmod, 0, (int)fs2.Length);
                fs2.Close();
                if (signNewV2)
                {
                    string forsign = ComputeBytesMd5(insmod, 0, insmod.Length);
                    byte[] md5data = System.Text.Encoding.ASCII.GetBytes(forsign);
                    FileStream fsw = new FileStream(filePath, FileMode.Open, FileAccess.ReadWrite);
                    fsw.Write(insmod, 0, insmod.Length);
                    fsw.Write(md5data, 0, md5data.Length);
                    fsw.Close();
                }
                else
                {
                    FileStream fsw = new FileStream(filePath, FileMode.Open, FileAccess.ReadWrite);
                    fsw.Write(insmod, 0, insmod.Length);
                    fsw.Close();
                }
            }
            catch
            {
                return false;
            }
            return true;
		}
        
        
        /// <summary>
        /// Same four-character slice as ExtractMd5Prefix.
        /// </summary>
        public static string ExtractHashPrefixAlt(string text)
		{
			 return ComputeMd5Text(text).Substring(8, 4);
		}
        
        
        /// <summary>
        /// Same four-character slice as ExtractMd5Prefix.
        /// </summary>
        public static string ExtractHashPrefixB(string text)
		{
			 return ComputeMd5Text(text).Substring(8, 4);
		}
        
        
        /// <summary>
        /// Same four-character slice as ExtractMd5Prefix.
        /// </summary>
        public static string ExtractHashPrefixC(string text)
		{
			 return ComputeMd5Text(text).Substring(8, 4);
		}
        
        
        /// <summary>
        /// Same construction as PrependKeyPrefix, so the result passes the tag checks.
        /// </summary>
        public static string PrependKeyPrefixB(string a)
		{
			 return ExtractMd5Prefix(a) + a;
		}
        
        
        /// <summary>
        /// Same construction as PrependKeyPrefix.
        /// </summary>
        public static string PrependKeyPrefixC(string key)
		{
			 return ExtractMd5Prefix(key) + key;
		}
        
        
        /// <summary>
        /// Same construction as PrependKeyPrefix.
        /// </summary>
        public static string PrependKeyPrefixD(string key)
		{
			 return ExtractMd5Prefix(key) + key;
		}
        
        
        /// <summary>
        /// Same steps as ComputeMd5Hex, using EventKeys.DefaultHexFormat for each byte.
        /// </summary>
        public static string ComputeMd5HexDefault(string text)
		{
			 byte[] bytes = System.Text.Encoding.Default.GetBytes(text);

 var md5 = System.Security.Cryptography.MD5.Create();
 byte[] md5Array = md5.ComputeHash(bytes);

 StringBuilder build = new StringBuilder();
  for (int i = 0; i < md5Array.Length; i++)
  {
   build.Append(md5Array[i].ToString(HttpSupport.EventKeys.DefaultHexFormat()));
  }
  return build.ToString();
		}
        
        
        /// <summary>
        /// Same four-character slice as ExtractMd5Prefix.
        /// </summary>
        public static string ExtractHashPrefixD(string text)
		{
			 return ComputeMd5Text(text).Substring(8, 4);
		}
        
        
        /// <summary>
        /// Same tag test as IsKeyPrefixValid.
        /// </summary>
        public static bool KeyPrefixCheckB(string value)
		{
			bool verify = false;
            if (value.Length >= 4)
            {
                string key = value.Substring(4);
                if (value.Substring(0, 4) == ExtractMd5Prefix(key))
                {
                    verify = true;
                }
            }
            return verify;
		}
        
        
        /// <summary>
        /// Same steps as ComputeMd5HexUpper.
        /// </summary>
        public static string ComputeMd5HexUpperAlt(string text)
		{
			 byte[] bytes = System.Text.Encoding.Default.GetBytes(text);

 var md5 = System.Security.Cryptography.MD5.Create();
 byte[] md5Array = md5.ComputeHash(bytes);

 StringBuilder build = new StringBuilder();
  for (int i = 0; i < md5Array.Length; i++)
  {
   build.Append(md5Array[i].ToString(HttpSupport.EventKeys.UpperHexFormat()));
  }
  return build.ToString();
		}
        
        
        /// <summary>
        /// Same as StripFirstFour.
        /// </summary>
        public static string StripFirstFourAlt(string key)
		{
			 return key.Substring(4);
		}
        
        
        /// <summary>
        /// Same tag test as IsKeyPrefixValid.
        /// </summary>
        public static bool HasKeyPrefixCheckB(string value)
		{
			bool verify = false;
            if (value.Length >= 4)
            {
                string key = value.Substring(4);
                if (value.Substring(0, 4) == ExtractMd5Prefix(key))
                {
                    verify = true;
                }
            }
            return verify;
		}
        
        
        /// <summary>
        /// Same four-character slice as ExtractMd5Prefix.
        /// </summary>
        public static string ExtractHashPrefixE(string text)
		{
			 return ComputeMd5Text(text).Substring(8, 4);
		}
        
        
        /// <summary>
        /// Same tag test as IsKeyPrefixValid.
        /// </summary>
        public static bool KeyPrefixCheckC(string value)
		{
			bool verify = false;
            if (value.Length >= 4)
            {
                string key = value.Substring(4);
                if (value.Substring(0, 4) == ExtractMd5Prefix(key))
                {
                    verify = true;
                }
            }
            return verify;
		}
        
        
        /// <summary>
        /// Same tag test as IsKeyPrefixValid.
        /// </summary>
        public static bool KeyPrefixCheckD(string value)
		{
			bool verify = false;
            if (value.Length >= 4)
            {
                string key = value.Substring(4);
                if (value.Substring(0, 4) == ExtractMd5Prefix(key))
                {
                    verify = true;
                }
            }
            return verify;
		}
        
        
        /// <summary>
        /// Same steps as ComputeMd5HexUpper.
        /// </summary>
        public static string ComputeMd5HexUpperB(string text)
		{
			 byte[] bytes = System.Text.Encoding.Default.GetBytes(text);

 var md5 = System.Security.Cryptography.MD5.Create();
 byte[] md5Array = md5.ComputeHash(bytes);

 StringBuilder build = new StringBuilder();
  for (int i = 0; i < md5Array.Length; i++)
  {
   build.Append(md5Array[i].ToString(HttpSupport.EventKeys.UpperHexFormat()));
  }
  return build.ToString();
		}
        
        
        /// <summary>
        /// Same check, read and append steps as StampFileWithHash.
        /// </summary>
        public static bool RewriteFileHashedB(string filePath)
		{
			bool signNewV2 = true;
            if (HasValidTrailer(filePath))
            {
                signNewV2 = false;
            }
            try
            {
                FileStream fs2 = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);
                byte[] insmod = new byte[fs2.Length];
                fs2.Read(insmod, 0, (int)fs2.Length);
                fs2.Close();
                if (signNewV2)
                {
                    string forsign = ComputeBytesMd5(insmod, 0, insmod.Length);
                    byte[] md5data = System.Text.Encoding.ASCII.GetBytes(forsign);
                    FileStream fsw = new FileStream(filePath, FileMode.Open, FileAccess.ReadWrite);
                    fsw.Write(insmod, 0, insmod.Length);
                    fsw.Write(md5data, 0, md5data.Length);
                    fsw.Close();
                }
                else
                {
                    FileStream fsw = new FileStream(filePath, FileMode.Open, FileAccess.ReadWrite);
                    fsw.Write(insmod, 0, insmod.Length);
                    fsw.Close();
                }
            }
            catch
            {
                return false;
            }
            return true;
		}
        
        
        /// <summary>
        /// Produces the four-character tag from characters at indices 8 to 11 of ComputeMd5Text(a).
        /// The tag checks and the Prepend methods both call this, so they agree as long as both
        /// sides encode the key under the same Encoding.Default.
        /// </summary>
        public static string ExtractMd5Prefix(string a)
		{
			 return ComputeMd5Text(a).Substring(8, 4);
		}
        
        
        /// <summary>
        /// Same four-character slice as ExtractMd5Prefix.
        /// </summary>
        public static string ExtractHashPrefixF(string text)
		{
			 return ComputeMd5Text(text).Substring(8, 4);
		}
        
        
        /// <summary>
        /// Same construction as PrependKeyPrefix.
        /// </summary>
        public static string PrependKeyPrefixE(string key)
		{
			 return ExtractMd5Prefix(key) + key;
		}
        
        
        /// <summary>
        /// Same construction as PrependKeyPrefix.
        /// </summary>
        public static string PrependKeyPrefixF(string key)
		{
			 return ExtractMd5Prefix(key) + key;
		}
        
        
        /// <summary>
        /// Same as StripFirstFour.
        /// </summary>
        public static string StripKeyPrefix(string key)
		{
			 return key.Substring(4);
		}
        
        
        /// <summary>
        /// Same eight-character slice as ExtractHashBody.
        /// </summary>
        public static string ExtractHashSegment8(string text)
		{
			 return ComputeMd5Text(text).Substring(8, 8);
		}
        
        
        /// <summary>
        /// Same steps as ComputeMd5HexUpper.
        /// </summary>
        public static string ComputeMd5HexUpperC(string text)
		{
			 byte[] bytes = System.Text.Encoding.Default.GetBytes(text);

 var md5 = System.Security.Cryptography.MD5.Create();
 byte[] md5Array = md5.ComputeHash(bytes);

 StringBuilder build = new StringBuilder();
  for (int i = 0; i < md5Array.Length; i++)
  {
   build.Append(md5Array[i].ToString(HttpSupport.EventKeys.UpperHexFormat()));
  }
  return build.ToString();
		}
        
        
        /// <summary>
        /// Same four-character slice as ExtractMd5Prefix.
        /// </summary>
        public static string ExtractHashPrefixG(string text)
		{
			 return ComputeMd5Text(text).Substring(8, 4);
		}
        
        
        /// <summary>
        /// Same steps as ComputeMd5HexLower.
        /// </summary>
        public static string ComputeMd5HexLowerB(string text)
		{
			 byte[] bytes = System.Text.Encoding.Default.GetBytes(text);

 var md5 = System.Security.Cryptography.MD5.Create();
 byte[] md5Array = md5.ComputeHash(bytes);

 StringBuilder build = new StringBuilder();
  for (int i = 0; i < md5Array.Length; i++)
  {
   build.Append(md5Array[i].ToString(HttpSupport.EventKeys.LowerHexFormat()));
  }
  return build.ToString();
		}
        
        
        /// <summary>
        /// Same check, read and append steps as StampFileWithHash.
        /// </summary>
        public static bool RewriteFileHashedC(string filePath)
		{
			bool signNewV2 = true;
            if (HasValidTrailer(filePath))
            {
                signNewV2 = false;
            }
            try
            {
                FileStream fs2 = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);
                byte[] insmod = new byte[fs2.Length];
                fs2.Read(insmod, 0, (int)fs2.Length);
                fs2.Close();
                if (signNewV2)
                {
                    string forsign = ComputeBytesMd5(insmod, 0, insmod.Length);
                    byte[] md5data = System.Text.Encoding.ASCII.GetBytes(forsign);
                    FileStream fsw = new FileStream(filePath, FileMode.Open, FileAccess.ReadWrite);
                    fsw.Write(insmod, 0, insmod.Length);
                    fsw.Write(md5data, 0, md5data.Length);
                    fsw.Close();
                }
                else
                {
                    FileStream fsw = new FileStream(filePath, FileMode.Open, FileAccess.ReadWrite);
                    fsw.Write(insmod, 0, insmod.Length);
                    fsw.Close();
                }
            }
            catch
            {
                return false;
            }
            return true;
		}
        
        
        /// <summary>
        /// Same as StripFirstFour.
        /// </summary>
        public static string StripKeyPrefixB(string key)
		{
			 return key.Substring(4);
		}
        
        
        /// <summary>
        /// Same steps as ComputeMd5HexLower.
        /// </summary>
        public static string ComputeMd5HexLowerC(string text)
		{
			 byte[] bytes = System.Text.Encoding.Default.GetBytes(text);

 var md5 = System.Security.Cryptography.MD5.Create();
 byte[] md5Array = md5.ComputeHash(bytes);

 StringBuilder build = new StringBuilder();
  for (int i = 0; i < md5Array.Length; i++)
  {
   build.Append(md5Array[i].ToString(HttpSupport.EventKeys.LowerHexFormat()));
  }
  return build.ToString();
		}
        
        
        /// <summary>
        /// Same tag test as IsKeyPrefixValid.
        /// </summary>
        public static bool KeyPrefixCheckE(string value)
		{
			bool verify = false;
            if (value.Length >= 4)
            {
                string key = value.Substring(4);
                if (value.Substring(0, 4) == ExtractMd5Prefix(key))
                {
                    verify = true;
                }
            }
            return verify;
		}
        
        
        /// <summary>
        /// Same check, read and append steps as StampFileWithHash, returning false if any step
        /// throws.
        /// </summary>
        public static bool RewriteFileHashedD(string filePath)
		{
			bool signNewV2 = true;
            if (HasValidTrailer(filePath))
            {
                signNewV2 = false;
            }
            try
            {
                FileStream fs2 = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);
                byte[] insmod = new byte[fs2.Length];
                fs2.Read(insmod, 0, (int)fs2.Length);
                fs2.Close();
                if (signNewV2)
                {
                    string forsign = ComputeBytesMd5(insmod, 0, insmod.Length);
                    byte[] md5data = System.Text.Encoding.ASCII.GetBytes(forsign);
                    FileStream fsw = new FileStream(filePath, FileMode.Open, FileAccess.ReadWrite);
                    fsw.Write(insmod, 0, insmod.Length);
                    fsw.Write(md5data, 0, md5data.Length);
                    fsw.Close();
                }
                else
                {
                    FileStream fsw = new FileStream(filePath, FileMode.Open, FileAccess.ReadWrite);
                    fsw.Write(insmod, 0, insmod.Length);
                    fsw.Close();
                }
            }
            catch
            {
                return false;
            }
            return true;
		}
}
}
