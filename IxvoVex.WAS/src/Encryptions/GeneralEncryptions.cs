using System;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Security.Cryptography;
using Windows.Security.Cryptography.Core;
using Windows.Storage.Streams;

namespace IxvoVex.WAS.Encryptions
{
    /// <summary>
    /// All hex outputs here are lowercase with no separators, so one hashed byte becomes exactly
    /// two characters.
    /// </summary>
    public class GeneralEncryptions
    {
        //custom string hashing
        public static string HashString(string input, string hashType = null)
        {
            //Password to transform into hash need to transform to a buffer so that try to make it cryptographic string
            IBuffer buffMsg = CryptographicBuffer.ConvertStringToBinary(input, BinaryStringEncoding.Utf8);

            // With no hash type given this falls back to MD5; the name passed in must be one the
            // platform provider recognises.
            return BitConverter.ToString(HashAlgorithmProvider.OpenAlgorithm
                 (hashType == null ? HashAlgorithmNames.Md5 : hashType).HashData(buffMsg).ToArray()).Replace("-", "").ToLower();
        }

        //custom hashing for all string by converting to byte[]
        public static string Hash(byte[] input, string hashType = null)
        {
            //Password to transform into hash need to transform to a buffer so that try to make it cryptographic string
            IBuffer buffMsg = input.AsBuffer();

            // Same output format as HashString, so hashing the UTF-8 bytes of a string gives the
            // same text as HashString on that string.
            return BitConverter.ToString(HashAlgorithmProvider.OpenAlgorithm
                (hashType == null ? HashAlgorithmNames.Md5 : hashType).HashData(buffMsg).ToArray()).Replace("-", "").ToLower();
        }

        //Encodding values to the base of 64
        public static string EncodeToBase64(string input)
        {
            // Text is encoded as UTF-8 before Base64, so "é" becomes two bytes and encodes to
            // "w6k=".
            return CryptographicBuffer.EncodeToBase64String(CryptographicBuffer.ConvertStringToBinary(input,
                BinaryStringEncoding.Utf8));
        }

        //Decoding values from the base of 64 to UTF8
        public static string DecodeFromBase64(string input)
        {
            //create Ibuffer from base to binary
            var buffer = CryptographicBuffer.DecodeFromBase64String(input);

            //encode binary to character
            return CryptographicBuffer.ConvertBinaryToString(BinaryStringEncoding.Utf8, buffer);
        }

        //string message signature (HMAC)
        public static string HEncrypt(string _base, string _key, string _type)
        { //change the key content to buffer because cryptographicengine cannot accept strings.
            // The key and message are both read as UTF-8, so the same strings must be used on the
            // verifying side to get a matching signature.
            var keybuff = CryptographicBuffer.ConvertStringToBinary(_key, BinaryStringEncoding.Utf8);

            //select algorithm for signature provider objec and instiate it to create a hash key object
            var hmacKey = MacAlgorithmProvider.OpenAlgorithm(_type).CreateKey(keybuff);

            //change the message base content to buffer because cryptographicengine cannot accept strings.
            var basebuff = CryptographicBuffer.ConvertStringToBinary(_base, BinaryStringEncoding.Utf8);

            //apply hmactype and hmac key to base buffer to get authentication code also changed it to array then string
            var basesig = CryptographicEngine.Sign(hmacKey, basebuff);

            // The result length depends on the MAC chosen: a 32-byte HMAC-SHA256 value gives 64
            // hex characters.
            return System.BitConverter.ToString(basesig.ToArray()).Replace("-", "").ToLower();
        }
    }
}
