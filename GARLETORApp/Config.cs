using System;
using System.Configuration;
using System.Threading;
using System.Windows.Forms;

namespace GARLETOR.App
{
	/// <summary>
	/// Static holder for the app-wide settings object, the user's right level, feature flags and UI
	/// callbacks, plus helpers that convert between values and the string forms
	/// "mantissa,exponent", day bitmasks and packed IP digits.
	/// </summary>
	public static class Config
	{
		public delegate void SystemTrayEvent();
		/// <summary>
		/// Must be assigned before CheckDirty, SaveDirty or FormatDecimal run, since they index it
		/// by key.
		/// </summary>
		public static SettingsBase GARLETORSettingsBase;
		public enum Right{User, Admin, SuperAdmin};
		public static Right right = Right.User;
		/// <summary>
		/// Other code assigns these callbacks; SystemTray and ResetGARLETORSettingsBase invoke them
		/// and do nothing while they are null.
		/// </summary>
		public static SystemTrayEvent systemTrayEvent = null;
		public delegate void ResetEvent();
		public static ResetEvent resetEvent = null;
		static bool useexp = false;
		public static bool useExpros
		{
			set{useexp = value;}
			get{return useexp;}
		}
		static bool useTrInner = false;
		public static bool useTr
		{
			set{useTrInner = value;}
			get{return useTrInner;}
		}
		static bool usePtInner = false;
		public static bool usePt
		{
			set{usePtInner = value;}
			get{return usePtInner;}
		}
		static bool useUTF8Inner = false;
		public static bool useUTF8
		{
			set{useUTF8Inner = value;}
			get{return useUTF8Inner;}
		}
		public static string ParseIP(string ip)
		{
			string host = ip.Split(':')[0];
			string[] segments = host.Split('.');
			// Hosts without exactly four dot-separated parts, or with a non-numeric part, yield
			// "0".
			if(segments.Length != 4)
			{
				return "0";
			}
			string buffer = "";
			for(int i=0; i<4; i++)
			{
				try
				{
					buffer += String.Format("{0:000}", Int64.Parse(segments[i]));
				}
				catch
				{
					return "0";
				}
			}
			// The port parse is outside the try, so input without ':' or with a non-numeric port
			// throws.
			return buffer + String.Format("{0:00000}",Int32.Parse(ip.Split(':')[1]));
		}
		/// <summary>
		/// Bit i of value becomes entry i, e.g. 5 gives true, false, true and four false; bits
		/// above the seventh are ignored.
		/// </summary>
		public static bool[] ParsePLUDay_value(int value)
		{
			int tmp_value = value;
			bool[] bReturn = new bool[7];
			for (int i=0; i<7; i++)
			{
				bReturn[i] = ((tmp_value % 2) == 1);
				tmp_value = tmp_value >> 1;
			}			
			return bReturn;
		}
		private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
		{
			MessageBox.Show(Properties.Resources.msgExp + System.Environment.NewLine + System.Environment.NewLine + e.Exception.Message, Properties.Resources.strTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Error);
		}
		public static void SystemTray()
		{
			if (systemTrayEvent != null)
			{
				systemTrayEvent();
			}
		}
		/// <summary>
		/// 确认是否要回写dirty文件
		/// </summary>
		public static void CheckDirty()
		{
			// The working copy GARLETOR.mdb next to the executable is copied over
			// Include\<config>\<fileName>.mdb after a Yes answer.
			string fileOut = String.Format("{0}\\Include\\{1}\\{2}.mdb", Application.StartupPath, Convert.ToString(GARLETORSettingsBase["config"]), Convert.ToString(GARLETORSettingsBase["fileName"]));
			string fileIn = Application.StartupPath + "\\GARLETOR.mdb";

			if(Convert.ToBoolean(GARLETORSettingsBase["dirty"]))
			{
				if(System.IO.File.Exists(fileIn))
				{
					if(MessageBox.Show(Properties.Resources.msgWriteBack, Properties.Resources.strTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						System.IO.File.Copy(fileIn, fileOut, true);
					}
				}
			}
		}
		public enum DecimalFormat{None, Price, Weight};
		/// <summary>
		/// Produces the "mantissa,exponent" form that ParseDecimal reads back.
		/// </summary>
		public static string FormatDecimal(decimal d, DecimalFormat format)
		{
			switch(format)
			{
				case DecimalFormat.Price:
					d = Math.Round(d, Convert.ToInt32(GARLETORSettingsBase["priceDecimal"]));
					break;
				case DecimalFormat.Weight:
					d = Math.Round(d, Convert.ToInt32(GARLETORSettingsBase["weightDecimal"]));
					break;
			}
			// Values above 9999999 are reported as "0,0".
			if(d > 9999999)
			{
				return "0,0";
			}
			int exp = 0;
			decimal nd = d;
			// Shifts the decimal point until the value is whole, it passes 999999.9, or seven
			// steps are taken, e.g. 12.345 becomes "12345,3".
			while((nd <= 999999.9m) && (nd != Math.Round(nd,0)) && (exp < 7))
			{
				nd = nd * 10;
				exp++;
			}
			// A value still fractional here is rounded by Convert.ToInt32.
			return String.Format("{0},{1}",Convert.ToInt32(nd),exp);
		}

		/// <summary>
		/// 格式化PLU的DAY信息 1代表开启
		/// </summary>
		public static int FormatPLUDay(bool day0, bool day1, bool day2, bool day3, bool day4, bool day5, bool day6)
		{
			int i0 = Convert.ToInt32(day0);
			int i1 = Convert.ToInt32(day1);
			int i2 = Convert.ToInt32(day2);
			int i3 = Convert.ToInt32(day3);
			int i4 = Convert.ToInt32(day4);
			int i5 = Convert.ToInt32(day5);
			int i6 = Convert.ToInt32(day6);
			// Inverse of ParsePLUDay: day n sets bit n, e.g. day0 and day2 give 5.
			return i0 + i1 * 2 + i2 * 4 + i3 * 8 + i4 * 16 + i5 * 32 + i6 * 64;
		}
		public static System.Text.Encoding GetEncoding()
		{
			if(useUTF8)
				return System.Text.Encoding.UTF8;

			// Reads CurrentCulture, which CurrentCulture(string) below does not change; only
			// "zh-cn" selects GB2312.
			string lang = System.Threading.Thread.CurrentThread.CurrentCulture.ToString().ToLower();
			switch(lang)
			{
				case "zh-cn":
					return System.Text.Encoding.GetEncoding("gb2312");
				default:
					return System.Text.Encoding.UTF8;
			}
		}
		public static bool ParseBool(string item)
		{
			// Non-numeric input gives 0 through ParseInt, so it reads as false.
			return (ParseInt(item) != 0);
		}
		/// <summary>
		/// Reverses FormatDecimal, e.g. "12345,3" gives 12.345; with no comma the integer is
		/// returned, and any parse failure gives 0.
		/// </summary>
		public static decimal ParseDecimal(string item)
		{
			try
			{
				string[] parts = item.Split(',');

				int mantissa = Int32.Parse(parts[0]);
	
				if(parts.Length == 1)
				{
					return Convert.ToDecimal(mantissa);
				}

				int exp = Int32.Parse(parts[1]);
				decimal val = Convert.ToDecimal(mantissa);
				// A negative exponent skips the loop and leaves the mantissa unscaled.
				for(int i=0; i<exp; i++)
				{
					val = val / 10;
				}
				return val;
			}
			catch
			{
				return 0.0m;
			}
		}
		
		public static int ParseInt(string item)
		{
			return ParseInt(item, 0);
		}

		public static int ParseInt(string item, int def)
		{
			if(int.TryParse(item, out int outValue) == false){
				return def;
			}

			return outValue;
		}

		public static bool[] ParsePLUDay(string item) 
		{
			try
			{
				bool[] bReturn = new bool[7];
				int tmp_value = Int32.Parse(item);
				for (int i=0; i<7; i++)
				{
					bReturn[i] = ((tmp_value % 2) == 1);
					tmp_value = tmp_value >> 1;
				}			
				return bReturn;
			}
			catch
			{
				return new bool[7];
			}
		}

		public static string ParseString(string item)
		{
			// Character 11 (vertical tab) stands for a line break in the stored text.
			return item.Replace(((char)11).ToString(), System.Environment.NewLine);
		}
		public static void ResetGARLETORSettingsBase()
		{
			if (resetEvent != null)
			{
				resetEvent();
			}
		}
		public static void SaveDirty()
		{
			try
			{
				if(Convert.ToBoolean(GARLETORSettingsBase["dirty"]))
				{
					string fileOut = String.Format("{0}\\Include\\{1}\\{2}.mdb", Application.StartupPath, Convert.ToString(GARLETORSettingsBase["config"]), Convert.ToString(GARLETORSettingsBase["fileName"]));
					string fileIn = Application.StartupPath + "\\GARLETOR.mdb";
					// With the prompt enabled, OK copies the working file, and "don't ask" clears
					// the flag and saves settings so later calls copy without asking.
					if(Convert.ToBoolean(GARLETORSettingsBase["alwaysShowDirty"]))
					{
						using(var dialog = new PromptForm())
						{
							if(dialog.ShowDialog() == DialogResult.OK && System.IO.File.Exists(fileIn))
							{
								System.IO.File.Copy(fileIn, fileOut, true);
							}

							if(dialog.DontAsk)
							{
								GARLETORSettingsBase["alwaysShowDirty"] = false;
								GARLETORSettingsBase.Save();
							}
							// Returns so the silent copy below never also runs after the prompt.
							return;
						}
					}
					if(System.IO.File.Exists(fileIn))
					{
						System.IO.File.Copy(fileIn, fileOut, true);
					}
				}
			}
			catch
			{
				// Any failure, including a missing setting or a failed copy, is reported in the UI
				// language, with English as the fallback.
				switch(System.Threading.Thread.CurrentThread.CurrentUICulture.ToString().ToLower())
				{
					case "zh-cn":
						MessageBox.Show("保存文件出现异常！");
						break;
					case "pt":
						MessageBox.Show("Ocorre um erro ao salvar o arquivo!");
						break;
					case "tr":
						MessageBox.Show("Dosyayı kaydetme hatası oluşuyor!");
						break;
					default:
						MessageBox.Show("Save file error occurs!");
						break;
				}
			}
		}
		/// <summary>
		/// Sets the UI culture and the resource culture together so later resource strings use the
		/// chosen language.
		/// </summary>
		public static void CurrentCulture(string strLanguage)
		{
			System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(strLanguage);
			Properties.Resources.Culture = new System.Globalization.CultureInfo(strLanguage);
		}
	}
}
