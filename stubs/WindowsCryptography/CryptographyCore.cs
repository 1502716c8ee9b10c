// Stand-in for the Windows cryptography service (Windows.Security.Cryptography.Core), which Uno does
// not implement: hash and MAC providers under the names Windows gives them ("MD5", "SHA256",
// "HMAC_SHA256", ...), compiled into IxvoVex.WAS and handing the work on to System.Security.Cryptography.
using System.Runtime.InteropServices.WindowsRuntime;
using System.Security.Cryptography;
using Windows.Storage.Streams;

namespace Windows.Security.Cryptography.Core
{
    public static class HashAlgorithmNames
    {
        public static string Md5 => "MD5";
    }

    public sealed class HashAlgorithmProvider
    {
        private readonly HashAlgorithmName _name;

        private HashAlgorithmProvider(string name) => _name = new HashAlgorithmName(name);

        /// <summary>
        /// An unknown name is not checked here and fails only later in HashData, when
        /// IncrementalHash throws; Windows already rejects it in OpenAlgorithm.
        /// </summary>
        public static HashAlgorithmProvider OpenAlgorithm(string algorithm) => new HashAlgorithmProvider(algorithm);

        public IBuffer HashData(IBuffer data)
        {
            using var hash = IncrementalHash.CreateHash(_name);
            hash.AppendData(data.ToArray());
            return hash.GetHashAndReset().AsBuffer();
        }
    }

    public sealed class MacAlgorithmProvider
    {
        private readonly HashAlgorithmName _name;

        private MacAlgorithmProvider(string name) => _name = new HashAlgorithmName(name.Replace("HMAC_", ""));

        public static MacAlgorithmProvider OpenAlgorithm(string algorithm) => new MacAlgorithmProvider(algorithm);

        public CryptographicKey CreateKey(IBuffer keyMaterial) => new CryptographicKey(_name, keyMaterial.ToArray());
    }

    public sealed class CryptographicKey
    {
        internal CryptographicKey(HashAlgorithmName name, byte[] key)
        {
            Name = name;
            Key = key;
        }

        internal HashAlgorithmName Name { get; }
        internal byte[] Key { get; }
    }

    public static class CryptographicEngine
    {
        public static IBuffer Sign(CryptographicKey key, IBuffer data)
        {
            using var hmac = IncrementalHash.CreateHMAC(key.Name, key.Key);
            hmac.AppendData(data.ToArray());
            return hmac.GetHashAndReset().AsBuffer();
        }
    }
}
