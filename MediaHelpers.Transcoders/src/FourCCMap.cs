/*
 * Turns the first dash-separated group of a GUID string into a four-character code, reading its
 * eight hex digits as four bytes and each byte as one character.
 */
using System;
using System.Text.RegularExpressions;

namespace MediaHelpers.Transcoders
{
    public class FourCCMap
	{
		public static string FromGuid(string guid)
		{
			var str = Regex.Replace(guid, "[{}]", "").Split('-')[0];

			var i = str.Substring(0, 2);
			var j = str.Substring(2, 2);
			var k = str.Substring(4, 2);
			var l = str.Substring(6, 2);

			// The byte order follows the host, not the data: on little-endian machines "3234504D"
			// reads back to front and yields "MP42".
			if (BitConverter.IsLittleEndian)
				return ((char)Convert.ToInt32(l, 16)).ToString() + ((char)Convert.ToInt32(k, 16)).ToString() + ((char)Convert.ToInt32(j, 16)).ToString() + ((char)Convert.ToInt32(i, 16)).ToString();

			return ((char)Convert.ToInt32(i, 16)).ToString() + ((char)Convert.ToInt32(j, 16)).ToString() + ((char)Convert.ToInt32(k, 16)).ToString() + ((char)Convert.ToInt32(l, 16)).ToString();

		}
	}
}
