/*
 * Asks WMI for video controllers and builds a VideoHW from the first one returned. It sorts the
 * vendor by name and turns Nvidia driver versions into a double, which IsSupported compares
 * against a minimum.
 */
using System.Management;
using System.Text.RegularExpressions;

namespace MediaHelpers.Transcoders
{
	public class HardwareHelpers
	{
		/// <summary>
		/// Gets information on the current user's video hardware
		/// </summary>
		/// <returns></returns>
		public static VideoHW? GetHWDriver()
		{
			try
			{
				using var searcher = new ManagementObjectSearcher("select * from Win32_VideoController");
				using var controllers = searcher.Get();
				VideoHW? hw = null;
				foreach (ManagementObject wmi in controllers)
				{
					using var controller = wmi;
					hw = new VideoHW();
					hw.Title = wmi["Name"].ToString();
					// Vendor names are matched by case-insensitive substring, tried in the order
					// Nvidia, AMD, Intel, with anything else becoming Unknown.
					hw.Provider = wmi["Name"].ToString().ToLower().Contains("nvidia") ? HWProvider.Nvidia :
						wmi["Name"].ToString().ToLower().Contains("amd") ? HWProvider.AMD :
						wmi["Name"].ToString().ToLower().Contains("intel") ? HWProvider.Intel :
						HWProvider.Unknown;

					string driverVersion = wmi["DriverVersion"].ToString();
					if (hw.Provider == HWProvider.Nvidia)
					{
						//"31.0.1.5122" => "512.22";
						var match = Regex.Match(driverVersion, @"[0-9]{2}\.[0-9]\.[0-9]([0-9]\.[0-9]{4})");
						if (match.Success)
						{
							// For "31.0.1.5122" the group is "1.5122", dropping the dot gives
							// 15122, and dividing by 100 gives 512.22.
							var numbers = double.Parse(match.Groups[1].Value.Replace(".", ""));
							hw.DriverVersion = numbers / 100.0;
						}
					}
					else
					{
						hw.DriverVersion = driverVersion;
					}
					// Only the first controller is used; no controllers, or any exception, returns
					// null.
					return hw;
				}
			}
			catch { }
			return null;
		}
	}

	public class VideoHW
	{
		public HWProvider Provider { get; set; }
		public object DriverVersion { get; set; }
		public string Title { get; set; }

		public bool IsSupported
		{
			get
			{
				try
				{
					switch (Provider)
					{
						case HWProvider.Nvidia:
							// An Nvidia version that failed the pattern is still null here, so the
							// cast throws and the catch reports false.
							return (double)DriverVersion >= 471.41;
						case HWProvider.Unknown:
							return false;
						default:
							break;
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
}
