using System;
using Microsoft.Win32;

namespace DalroNo
{
	/// <summary>
	/// Common registry routines
	/// </summary>
	internal static class CommonRegistry
	{
		#region Constants
		private const string PROJECTNAME = @"Rennozo.Common.Registry";
		private const string CLASSNAME = @"Registry ";
		#endregion

		/// <summary>
		/// Reads the value of a specified key.
		/// </summary>
		///
		/// <param name="key">CurrentUser registry key (ex. "Software\Rennozo\VCI")</param>
		///
		/// <param name="valueName">The value name (ex. TCP4LocalPort)</param>
		///
		internal static string ReadFromRegistry(string key, string valueName)
		{
			return ReadFromRegistry(key, valueName, false);
		}

		/// <summary>
		/// Overloads ReadFromRegistry. Reads or creates the registry key and
		/// associates the value with it, then returns the value.
		/// </summary>
		///
		/// <param name="key">CurrentUser registry key (ex. "Software\Rennozo\VCI")</param>
		///
		/// <param name="valueName">The value name (ex. TCP4LocalPort)</param>
		///
		/// <param name="createIfMissing">If true, create value if it doesn't exist</param>
		///
		internal static string ReadFromRegistry(string key, string valueName, bool createIfMissing)
		{
			// Opens the key writable. Every key path is relative to HKEY_CURRENT_USER.
			RegistryKey regKey = Registry.CurrentUser.OpenSubKey(key,true);

			if(regKey == null)
			{
				// A missing key always returns "". With createIfMissing it also creates the key
				// holding an empty value.
				if(createIfMissing)
				{
					regKey = Registry.CurrentUser.CreateSubKey(key);
					regKey.SetValue(valueName,"");
					regKey.Close();

					return "";
				}

				return "";
			}

			// A missing value returns "". A stored value that is not a string makes the cast
			// throw.
			using(regKey)
				return (string)regKey.GetValue(valueName,"");
		}

		/// <summary>
		/// Does a specified registry value exist in the current user hive?
		/// </summary>
		///
		/// <param name="key">CurrentUser registry key (ex. "Software\Rennozo\VCI")</param>
		///
		/// <param name="valueName">The value name (ex. TCP4LocalPort)</param>
		///
		/// <returns>True if it does, False if it doesn't</returns>
		///
		internal static bool DoesRegistryValueExist(string key, string valueName)
		{
			RegistryKey regKey = Registry.CurrentUser.OpenSubKey(key,true);

			if(regKey == null)
				return false;
			else
			{
				// A value holding an empty string still counts as existing.
				using(regKey)
					if(regKey.GetValue(valueName) == null)
						return false;
					else
						return true;
			}
		}

		/// <summary>
		/// Writes the value of a key to the Registry. FYI, create is an
		/// optional parameter and defaulted to false.
		/// </summary>
		///
		/// <param name="key">CurrentUser registry key (ex. "Software\Rennozo\VCI")</param>
		///
		/// <param name="valueName">The value name (ex. TCP4LocalPort)</param>
		///
		/// <param name="value">The value to persist</param>
		///
		internal static void WriteToRegistry(string key, string valueName, string value)
		{
			// This overload never creates a missing key.
			WriteToRegistry(key,valueName,value,false);
		}

		/// <summary>
		/// Overloads WriteToRegistry. Writes the value of a key to the Registry,
		/// this time accepting that the create parameters may be supplied by the caller.
		/// </summary>
		///
		/// <param name="key">CurrentUser registry key (ex. "Software\Rennozo\VCI")</param>
		///
		/// <param name="valueName">The value name (ex. TCP4LocalPort)</param>
		///
		/// <param name="value">The value to persist</param>
		///
		/// <param name="createIfMissing">If true and key doesn't exist, create it.</param>
		///
		internal static void WriteToRegistry(string key, string valueName, string value, bool createIfMissing)
		{
			RegistryKey regKey = null;

			try
			{
				// Failures while opening, creating or setting are passed on to the caller.
				regKey = Registry.CurrentUser.OpenSubKey(key,true);
			}
			catch(Exception e)
			{
                throw new Exception(PROJECTNAME + CLASSNAME + "error opening key " + key + e.Message, e);
			}

			// When the key is missing and createIfMissing is false, regKey stays null. The
			// SetValue below then throws, and the caller is told that nothing is written.
			if(regKey == null)
			{
				if(createIfMissing)
				{
					try
					{
						regKey = Registry.CurrentUser.CreateSubKey(key);
					}
					catch(Exception e)
					{
                        throw new Exception(PROJECTNAME + CLASSNAME + "error creating key " + key + e.Message, e);
					}
				}
			}

			try
			{
				using(regKey)
					regKey.SetValue(valueName,value);
			}
			catch(Exception e)
			{
                throw new Exception(PROJECTNAME + CLASSNAME + "error setting key " + key + " to value " + value + e.Message, e);
			}
		}
	}
}
