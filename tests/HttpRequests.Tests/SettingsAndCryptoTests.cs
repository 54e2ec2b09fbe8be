using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using HttpSupport;
using UnityEngine;
using Xunit;

namespace HttpRequests.Tests
{
    public class SettingsAndCryptoTests : EngineTest
    {
        [Fact]
        public void SettingsLookupIgnoresCaseAndMissesQuietlyOnABlankKey()
        {
            var settings = new Dictionary<string, object> { ["AppId"] = "a1", ["other"] = 2 };

            Assert.True(DictionaryKeyHelper.TryGetValueIgnoringCase(settings, "APPID", out object value));
            Assert.Equal("a1", value);
            Assert.False(DictionaryKeyHelper.TryGetValueIgnoringCase(settings, "missing", out value));
            Assert.Null(value);
            Assert.False(DictionaryKeyHelper.TryGetValueIgnoringCase(settings, "  ", out _));
            Assert.Empty(Logs);
        }

        [Fact]
        public void SettingsLookupOnANullDictionaryLogsAnError()
        {
            Assert.False(DictionaryKeyHelper.TryGetValueIgnoringCase(null, "AppId", out object value));
            Assert.Null(value);
            Assert.True(Logged(LogType.Error, EventKeys.cmg()));
        }

        [Fact]
        public void KeyPrefixIsMadeCheckedAndStripped()
        {
            // The digest text of ComputeMd5Text (and so the prefix and SignPair's signature) rests
            // on the hidden TextHexFormat: with the placeholder every digest gives the same text.
            string key = KeyFileGuard.PrependKeyPrefix("licence-body");

            Assert.True(KeyFileGuard.IsKeyPrefixValid(key));
            Assert.Equal("licence-body", KeyFileGuard.StripFirstFour(key));
            Assert.False(KeyFileGuard.IsKeyPrefixValid("~~~~licence-body"));
            Assert.False(KeyFileGuard.IsKeyPrefixValid("abc"));
        }

        [Fact]
        public void StampAppendsTheHashTrailerAndTheCheckRejectsShortOrMissingFiles()
        {
            string path = Path.GetTempFileName();
            try
            {
                byte[] original = Encoding.ASCII.GetBytes("file body that is longer than thirty-two bytes");
                File.WriteAllBytes(path, original);
                string trailer = BitConverter.ToString(MD5.HashData(original)).Replace(EventKeys.DashSeparator(), EventKeys.EmptyReplacement());

                Assert.True(KeyFileGuard.StampFileWithHash(path));
                // The trailer rests on the hidden DashSeparator/EmptyReplacement pair; with the
                // placeholders it is not the 32 characters that the check reads back.
                Assert.Equal(Encoding.ASCII.GetString(original) + trailer, File.ReadAllText(path));

                File.WriteAllBytes(path, new byte[5]);
                Assert.False(KeyFileGuard.HasValidTrailer(path));
            }
            finally
            {
                File.Delete(path);
            }

            Assert.False(KeyFileGuard.HasValidTrailer(path));
            Assert.False(KeyFileGuard.StampFileWithHash(path));
        }

        [Fact]
        public void AesGcmRoundTripsAndRejectsAWrongKeyOrAChangedText()
        {
            byte[] key = Enumerable.Range(1, 32).Select(i => (byte)i).ToArray();
            string sealedText = AesGcmHelper.EncryptPayloadV4(key, Encoding.UTF8.GetBytes("hello"));

            Assert.Equal(33, Convert.FromBase64String(sealedText).Length);
            Assert.Equal("hello", Encoding.UTF8.GetString(AesGcmHelper.DecryptPayloadV3(key, sealedText)));
            // Every copy shares the layout: 12-byte nonce and 128-bit tag.
            var encrypts = new Func<byte[], byte[], string>[] { AesGcmHelper.EncryptPayload, AesGcmHelper.EncryptPayloadV2, AesGcmHelper.EncryptPayloadV3, AesGcmHelper.EncryptPayloadV4 };
            var decrypts = new Func<byte[], string, byte[]>[] { AesGcmHelper.DecryptPayload, AesGcmHelper.DecryptPayloadV2, AesGcmHelper.DecryptPayloadV3, AesGcmHelper.DecryptPayloadV4, AesGcmHelper.DecryptPayloadV5, AesGcmHelper.DecryptPayloadV6 };
            for (int i = 0; i < decrypts.Length; i++)
                Assert.Equal("hello", Encoding.UTF8.GetString(decrypts[i](key, encrypts[i % encrypts.Length](key, Encoding.UTF8.GetBytes("hello")))));

            byte[] wrongKey = key.Reverse().ToArray();
            Assert.Null(AesGcmHelper.DecryptPayloadV3(wrongKey, sealedText));
            byte[] changed = Convert.FromBase64String(sealedText);
            changed[20] ^= 1;
            Assert.Null(AesGcmHelper.DecryptPayloadV3(key, Convert.ToBase64String(changed)));
            Assert.Equal("", AesGcmHelper.EncryptPayloadV4(new byte[5], new byte[1]));
            Assert.Equal(3, Logs.Count(l => l.type == LogType.Error && l.text.StartsWith(EventKeys.LogPrefix())));
        }
    }
}
