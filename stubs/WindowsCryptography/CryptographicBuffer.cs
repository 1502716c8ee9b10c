// Stand-in for the Windows cryptography service (Windows.Security.Cryptography), which Uno does not
// implement: the members IxvoVex.WAS's GeneralEncryptions calls, compiled into that library so that
// they take the place of Uno's, handing the work on to .NET's System.Security.Cryptography.
using System;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Text;
using Windows.Storage.Streams;

namespace Windows.Security.Cryptography
{
    public enum BinaryStringEncoding
    {
        Utf8
    }

    public static class CryptographicBuffer
    {
        public static IBuffer ConvertStringToBinary(string value, BinaryStringEncoding encoding) => Encoding.UTF8.GetBytes(value).AsBuffer();

        public static string ConvertBinaryToString(BinaryStringEncoding encoding, IBuffer buffer) => Encoding.UTF8.GetString(buffer.ToArray());

        public static string EncodeToBase64String(IBuffer buffer) => Convert.ToBase64String(buffer.ToArray());

        public static IBuffer DecodeFromBase64String(string value) => Convert.FromBase64String(value).AsBuffer();
    }
}
