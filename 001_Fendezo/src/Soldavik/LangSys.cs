/*
 * Provides the program's localized text and its culture settings through static members that all
 * go through one lazily created instance. On first use the instance takes two ResourceManager
 * objects from FendezoApplication.EnvironmentCore and builds a CultureInfo from the current
 * language code, starting at "LT". Setting Language rebuilds that culture with date patterns taken
 * from the environment and makes it the default culture for new threads. String lookups use the
 * current culture, and the code "NE" switches to a mode where keys are returned as they are
 * instead of being translated.
 */
using System;
using System.Resources;
using System.Globalization;

namespace Fendezo.Soldavik 
{
	public class LangSys 
	{
		private ResourceManager resourceManager;
		private ResourceManager systemResourceManager;
		private CultureInfo cultureInfo;
		/// <summary>
		/// Single shared instance, created on first access by Instance, so EnvironmentCore must be
		/// usable before any static member is touched.
		/// </summary>
		private static LangSys instance;

		public static System.Globalization.CultureInfo CultureInfo 
		{
			get { return Instance.cultureInfo; }
		}

		private static LangSys Instance 
		{
			get 
			{
				if (instance == null) 
				{
					instance = new LangSys();

				}
				return instance;
			}
		}

		private object lockobj = new object();
		private string language = "LT";

		private LangSys() 
		{
			language = "LT";
			// The resource managers are fetched once here and kept, so later changes in
			// EnvironmentCore are not picked up, while the culture is rebuilt on every language
			// change.
			resourceManager = CreateResourceManager();
			systemResourceManager = CreateSystemResourceManager();
			cultureInfo = CreateCultureInfo();

		}

		public static string Language 
		{
			get { return Instance.language; }
			set 
			{
				Instance.SetLanguage(value);
				// DefaultThreadCurrentCulture affects only threads that have not set their own
				// culture, so threads already running keep their current formatting.
				SetDefaultCulture(Instance.cultureInfo);
			}
		}

		public bool IsShowIdentityMode { get; set; }

		private static void SetDefaultCulture(CultureInfo culture)
        {
			CultureInfo.DefaultThreadCurrentCulture = culture;
		}

		private void SetLanguage(string value) 
		{
			// "NE" is stored as "EN" (which maps to en-US) and turns on identity mode, so Language
			// reads back "EN" and every lookup returns its key name.
			if (value == "NE")
			{
				language = "EN"; 
				IsShowIdentityMode = true; 
			}
			else
			{
				language = value;
				IsShowIdentityMode = false; 
			}
			cultureInfo = CreateCultureInfo();
		}

		private CultureInfo CreateCultureInfo() 
		{
			CultureInfo cultureInfo;
			// An unlisted code such as "EN" or "DE" falls through to "en-US".
			cultureInfo = new CultureInfo(GetCultureInfoIdentifier());
            try
            {
	            // If any assignment here throws, the remaining ones are skipped and the culture is
	            // returned with whatever formats were already set.
	            cultureInfo.DateTimeFormat.DateSeparator = FendezoApplication.EnvironmentCore.DateSeparator;
	            cultureInfo.DateTimeFormat.ShortDatePattern = GetDatePattern();
	            cultureInfo.DateTimeFormat.ShortTimePattern = GetDateTimePattern();
	            cultureInfo.DateTimeFormat.YearMonthPattern = GetDateYYPattern();
            }
            catch
            {

            }
			
			return cultureInfo;
		}

		private string GetCultureInfoIdentifier() 
		{
			string culture = "en-US";
            if (language != null)
            {
                // Matching is case-insensitive, so both "LT" and "lt" give "lt-LT".
                switch (language.ToLower())
                {
	                case "ka":
						culture = "ka-GE";
						break;
					case "lv":
						culture = "lv-LV";
						break;
					case "lt":
						culture = "lt-LT";
						break;
					case "pl":
						culture = "pl-PL";
						break;
					case "ru":
						culture = "ru-RU";
						break;
                }
            }
			return culture;
		}

		private string GetDatePattern() 
		{
			var dateSeparatorSource = "-";

			// Example: when connected, with separator "." and DateFormat "GERMAN", this gives
			// "dd.MM.yyyy". When not connected, it gives "yyyy-MM-dd".
			var format = "yyyy{0}MM{0}dd";    
			if (FendezoApplication.EnvironmentCore.IsConnected)
				{
					dateSeparatorSource = FendezoApplication.EnvironmentCore.DateSeparator;
					if (string.IsNullOrWhiteSpace(dateSeparatorSource) == true)
						dateSeparatorSource = "-";

					if (FendezoApplication.EnvironmentCore.DateFormat == "GERMAN") 
						format = "dd{0}MM{0}yyyy";
				}
			return String.Format(format, dateSeparatorSource);
		}


		private string GetDateYYPattern() 
		{
			var dateSeparatorSource = "-";

			// Same rules as GetDatePattern, with a two-digit year and a time part, for example
			// "yy-MM-dd HH:mm".
			var format = "yy{0}MM{0}dd HH:mm";    
			if (FendezoApplication.EnvironmentCore.IsConnected)
				{
					dateSeparatorSource = FendezoApplication.EnvironmentCore.DateSeparator;
					if (string.IsNullOrWhiteSpace(dateSeparatorSource) == true)
						dateSeparatorSource = "-";

					if (FendezoApplication.EnvironmentCore.DateFormat == "GERMAN") 
						format = "dd{0}MM{0}yy HH:mm";
				}
			return String.Format(format, dateSeparatorSource);
		}

		private string GetDateTimePattern() 
		{
			var dateSeperatorSource = "-";

			// Same rules as GetDatePattern, with " HH:mm" appended.
			var format = "yyyy{0}MM{0}dd HH:mm";    
			if (FendezoApplication.EnvironmentCore.IsConnected)
				{
					dateSeperatorSource = FendezoApplication.EnvironmentCore.DateSeparator;
					if (string.IsNullOrWhiteSpace(dateSeperatorSource) == true)
						dateSeperatorSource = "-";

					if (FendezoApplication.EnvironmentCore.DateFormat == "GERMAN") 
						format = "dd{0}MM{0}yyyy HH:mm";
				}
			return string.Format(format, dateSeperatorSource);
		}

		public CultureInfo GetCultureInfo() 
		{
			// The culture is normally built in the constructor and in SetLanguage, so this branch
			// only runs if it is still null.
			lock (lockobj) 
			{
				if (cultureInfo == null) 
				{
					cultureInfo = CreateCultureInfo();
				}
			}
		
			return cultureInfo;
		}

		private ResourceManager CreateResourceManager() 
		{
			return FendezoApplication.EnvironmentCore.GetResourceManager();
		}

		private ResourceManager CreateSystemResourceManager()
		{
			return FendezoApplication.EnvironmentCore.GetSystemResourceManager();
		}

		public static ResourceManager ResourceManager 
		{
			get { return Instance.resourceManager; }
		}

		public static ResourceManager SystemResourceManager 
		{
			get { return Instance.systemResourceManager; }
		}

		public static string GetResourceString(string name) 
		{
			return Instance.GetStringIdentifier(name);
		}

		public static string GetResourceString(string name, params object[] list) 
		{
			return Instance.GetStringIdentifier(name, list);
		}

		public static string GetSystemString(string name) 
		{
			return Instance.GetSystemStringIdentifier(name);
		}

		public static string GetSystemString(string name, params object[] list) 
		{
			return Instance.GetSystemStringIdentifier(name, list);
		}

		public static string GetString(string name)
		{
			return Instance.GetSystemStringIdentifier(name);
		}

		public static string GetString (string name, params object[] list)
		{
			return Instance.GetSystemStringIdentifier(name, list);
		}

		private string GetStringIdentifier(string name) 
		{
			// Identity mode returns the raw key without consulting the resources, which shows
			// which key produced each piece of text.
			if (IsShowIdentityMode == true)
				{
					return name;
				}

			ResourceManager res = resourceManager;
			CultureInfo ci = GetCultureInfo();
			// The lookup uses the current culture, so a key that is missing in every culture gives
			// null, which becomes "".
			string txt = res.GetString(name, ci);
			if (txt == null)
			{
				txt = "";
			}
			return txt;
		}

		private string GetSystemStringIdentifier(string name) 
		{
			if (IsShowIdentityMode == true)
				{
					return name;
				}
			ResourceManager res = systemResourceManager;
			CultureInfo ci = GetCultureInfo();
			string txt = res.GetString(name, ci);
			if (txt == null)
			{
				txt = "";
			}
			return txt;
		}

		private string GetStringIdentifier(string name, params object[] list) 
		{
			string str = GetStringIdentifier(name);
			// A missing key gives "", which is returned without formatting.
			if (str == "" || str == null) 
			{
				return str;
			}
			if (list == null || list.Length == 0) 
			{
				return str;
			}
			try 
			{
				// If the template and arguments do not match, for example "{1}" with only one
				// argument, the exception is swallowed and the unformatted template is returned.
				str = string.Format(str, list);
			}
			catch (Exception) 
			{
			}
			return str;
		}


		private string GetSystemStringIdentifier(string name, params object[] list) 
		{
			string str = GetSystemStringIdentifier(name);
			if (str == "" || str == null) 
			{
				return str;
			}
			if (list == null || list.Length == 0) 
			{
				return str;
			}
			try 
			{
				str = string.Format(str, list);
			}
			catch (Exception) 
			{
			}
			return str;
		}
	}
}
