/*
 * Keeps a trial or full license record for an application in two places, a registry value and a
 * file under the local user app-data folder, and checks them against each other.
 * WriteNewSecurityEntries builds a '#'-separated line holding the promo flag, expiry date, serial
 * number and a license placeholder. It shifts each letter and digit five places with Scramble and
 * writes the same text to both stores. AddLicenseString later turns the promo flag into FULL and
 * puts the license string in the last field. GetTrialStatus reads both stores back through
 * UnScramble and reports a TrialStatus. Serial numbers and license keys are both 20 characters and
 * are tied to the first four characters of the host name, with the key holding complements of the
 * serial number's time fields.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace DalroNo
{
	/// <summary>
	/// Handles the customer application security setup, stores the trial registry data and file data etc.
	/// </summary>
	internal class Security
	{
		//file always stored in the local user app data folder
		string SECURITY_FILENAME = Application.LocalUserAppDataPath + "\\amp<application>.gif";
                
		//registry stored in software\rennozo\customer2.6 key (rennozo__<application>)                
		private const string SECURITY_REGISTRY_KEY = "SOFTWARE\\Rennozo\\Customer2.6";
		/// <summary>
		/// Value name under the registry key; the application placeholder is replaced by the app
		/// argument in every read and write.
		/// </summary>
		private const string SECURITY_REGISTRY_VALUENAME = "rennozo__<application>";
        

		//placeholders in the security key/file
		private const string APP_PLACEHOLDER = "<application>";
		/// <summary>
		/// Length of the trial in days, added to the current time when the first entries are
		/// written.
		/// </summary>
		private const int PROMO_DAYS = 30;
		
		//registry/file contents: (promo, date ddmmyyyy, serial number, license string)
		private const string SECURITY_VALUE = "promo#ddmmyyyy#sn#ls";

		internal enum LicenseType
		{
			Trial,
			FullLicense
		}

		/// <summary>
		/// Results of GetTrialStatus; FileMissingEvaluation is returned when the registry value
		/// exists without the file, and RegistryInvalid is returned when the serial number fails
		/// CheckSerialNumberIsValid.
		/// </summary>
		internal enum TrialStatus
		{
			NoTrialInfo,
			FileMissingEvaluation,
			RegistryMissing,
			FileInvalid,
			RegistryInvalid,
			FileAndRegistryValuesDifferent,
			ValidTrial,
			ExpiredTrial,
			FullyLicensed
		}

		internal enum TrialMessage
		{
			TrialDaysLeft,
			FullyLicensed,
			TrialHasExpired,
			TrialFileOrRegistryTamperedWith,
			WelcomeToTrial
		}
		
		/// <summary>
		/// method ascertains the trial status by taking 
		/// registry and file data and comparing them
		/// </summary>
		internal TrialStatus GetTrialStatus(string app)
		{
			//assume not an evaluation (file missing, registry present)
			bool fileExists = false;
			
			//is file there?
			bool fileOK = DoesSecurityFileExist(app);
			
			//if not is registry there?
			bool regOK = DoesSecurityRegistryExist(app);
			
			//if neither, no trial info
			if ((!fileOK) &&
				!regOK)
				return TrialStatus.NoTrialInfo;

			//if file is there but registry is missing
			if (fileOK && !regOK)
				return TrialStatus.RegistryMissing;

			//if registry is there but no file then evaluation
			if (!fileOK)
			{
				// Reaching this point means the file is missing, so regOK is always true here;
				// from now on fileExists holds true exactly when the file is absent and the
				// registry value present.
				if (regOK)
					fileExists = true;
			}
			
			string regData = GetSecurityRegistry(app);

			//both file and registry exist: check data is the same
			if (!fileExists)
			{
				// Contents are compared only when both stores exist; any difference, including a
				// changed license field, gives FileAndRegistryValuesDifferent.
				if (GetSecurityFile(app) != regData)
				{
					return TrialStatus.FileAndRegistryValuesDifferent;
				}
			}

			//files are the same; check contents: promo/full
			string [] tParts = regData.ToLower().Split('#');

			// Unscrambled text is always upper case, which is why the entry is lowered before the
			// split; field 0 is the promo or full flag.
			if (tParts[0] == "promo")
			{
				//evaluation file?
				if (fileExists)
					return TrialStatus.FileMissingEvaluation;
				
				//check serialnumber is ok
				if (!CheckSerialNumberIsValid(GetSerialNumber(app)))
					return TrialStatus.RegistryInvalid;
				
				//compare today against date: if later, expired trial
				if (GetPromoDaysLeft(app) >= 0) 
					return TrialStatus.ValidTrial;
				else
					return TrialStatus.ExpiredTrial;
			}

			// Full entries carry the serial number in field 2 and the license key in field 3, and
			// the serial number is stored in globals.serialNumber before the key is checked.
			if (tParts[0] == "full")
			{
				//full license
				string serialNumber = tParts[2];
				globals.serialNumber = serialNumber;
				string licenseKey = tParts[3];

				if (IsLicenseValid(serialNumber,licenseKey))
					return TrialStatus.FullyLicensed;
				else
					return TrialStatus.FileInvalid;
			}

			// Any other first field, including the single empty field an empty entry splits into,
			// counts as FileInvalid.
			return TrialStatus.FileInvalid;
		}

		private bool CheckSerialNumberIsValid(string serialNumber)
		{
			// Appends to log.txt in the folder given by globals.LogFolder(); each return path
			// closes the writer.
			var logfile = new StreamWriter(globals.LogFolder() + @"\log.txt",true);
			// Serials from GenerateSerialNumber are 20 characters: 4 of host name, 4 of app name
			// and 12 of date and time.
			if (serialNumber.Length != 20)
			{
				logfile.WriteLine("serial number length invalid - length is: " + serialNumber.Length.ToString());
				logfile.Flush();
				logfile.Close();
				return false;
			}
			// Host names shorter than four characters are padded with Z, so a host named PC is
			// compared as PCZZ; the comparison ignores case.
			string compName = System.Net.Dns.GetHostName().PadRight(4,'Z');
			compName = compName.Substring(0,4);
			if (serialNumber.Substring(0,4).ToLower() != compName.ToLower())
			{ 
				logfile.WriteLine("compared : " + serialNumber.Substring(0,4).ToLower() + " against " + compName.ToLower());
				logfile.Flush();
				logfile.Close();
				return false;
			}
			logfile.Close();
			return true;
		}

		/// <summary>
		/// returns number of days trial period has left, or -1 if expired
		/// </summary>
		internal int GetPromoDaysLeft(string app)
		{
			//get securityEntry from file or registry
			//registry first, then file if no registry value
			string securityEntry = GetSecurityRegistry(app);
			// Registry text wins; the file is read only when the registry read gives null.
			if (securityEntry == null) 
				securityEntry = GetSecurityFile(app);

			if (securityEntry == null) 
				return 0;

			// Field 1 holds the expiry date as ddMMyyyy, the format WriteNewSecurityEntries
			// writes.
			string [] tParts = securityEntry.Split('#');
			
			DateTime expiryDate;
			try
			{
				string sExpiryDate = tParts[1];
				// The date is rebuilt as dd/MM/yyyy and split again at offsets 0, 3 and 6; a short
				// field, a non-digit or an impossible date such as month 13 throws and ends as -1.
				string dtS = sExpiryDate.Substring(0,2) + "/" + sExpiryDate.Substring(2,2) + "/" + sExpiryDate.Substring(4,4);
				int day = int.Parse(dtS.Substring(0,2));
				int month = int.Parse(dtS.Substring(3,2));
				int year = int.Parse(dtS.Substring(6,4));
				expiryDate = new DateTime(year,month,day);
			}
			catch (Exception) //expiry date invalid
			{
				return -1;
			}

			// A date before today gives -1, while today or later goes to CommonDate.DateDiff with
			// a day interval; GetTrialStatus treats any result of zero or more as a running trial.
			if (expiryDate < DateTime.Today)
				return -1;
			
			return CommonDate.DateDiff(CommonDate.DateInterval.Day,DateTime.Today,expiryDate);
			
		}

		internal string GetSerialNumber(string app)
		{
			string securityEntry = GetSecurityRegistry(app);
			// The registry is tried first, and the file only when the registry text is null or
			// empty.
			if (securityEntry != null && securityEntry != "")
			{
				string [] tParts = securityEntry.Split('#');
				string serialNumber = string.Empty;
				try
				{
					// Fewer than three '#' fields makes this index throw, which is caught and
					// turned into an empty string.
					serialNumber = tParts[2];
				} 
				catch (Exception) //security entry invalid
				{
					return "";
				}
				return serialNumber;
			}
			securityEntry = GetSecurityFile(app);
			if (securityEntry != null && securityEntry != "")
			{
				string [] tParts = securityEntry.Split('#');
				string serialNumber = string.Empty;
				try
				{
					serialNumber = tParts[2];
				} 
				catch (Exception) //security entry invalid
				{
					return "";
				}
				return serialNumber;
			}

			return "";
		}

		private bool DoesSecurityFileExist(string app)
		{
			// LocalUserAppDataPath ends in a version folder, so removing the product version and
			// its backslash puts the file one level up, giving the same path for every version;
			// this path expression is repeated in GetSecurityFile, WriteNewSecurityEntries and
			// AddLicenseString and must stay the same in all four.
			string sSecurityFile = SECURITY_FILENAME.Replace(Application.ProductVersion+ "\\","").Replace(APP_PLACEHOLDER,app).ToLower();

			if (File.Exists(sSecurityFile))
				return true;

			return false;
		}

		private bool DoesSecurityRegistryExist(string app)
		{
			string sSecurityKey = SECURITY_REGISTRY_KEY;
			string sSecurityValue = SECURITY_REGISTRY_VALUENAME.Replace(APP_PLACEHOLDER,app);
			// Only checks that the value exists; its contents are not read here.
			return CommonRegistry.DoesRegistryValueExist(sSecurityKey,sSecurityValue);
		}

		private string GetSecurityFile(string app)
		{
			string sSecurityFile = SECURITY_FILENAME.Replace(Application.ProductVersion+ "\\","").Replace(APP_PLACEHOLDER,app).ToLower();
			//read from file
			StreamReader sr;
			try
			{
				sr = new StreamReader(sSecurityFile);
			}
			catch (Exception) //file might not exist
			{
				// A file that cannot be opened gives an empty string rather than null.
				return "";
			}
			// Only the first line is read, as the entry is written as a single line.
			string securityFile = sr.ReadLine();
			sr.Close();

			securityFile = UnScramble(securityFile);

			return securityFile;
		}


		internal string GetSecurityRegistry(string app)
		{
			string sSecurityKey = SECURITY_REGISTRY_KEY;
			string sSecurityValue = SECURITY_REGISTRY_VALUENAME.Replace(APP_PLACEHOLDER,app);
			string regData = CommonRegistry.ReadFromRegistry(sSecurityKey,sSecurityValue,true);

			// The registry holds scrambled text, so it is shifted back before use.
			return UnScramble(regData);

		}

		/// <summary>
		/// method creates a security entry for a trial version, both in the 
		/// registry and in a non registry file.
		/// </summary>
		internal bool WriteNewSecurityEntries(string app)
		{
			//create file entry
			DateTime expiryDate = CommonDate.DateAddDays(DateTime.Now,PROMO_DAYS);
			// Formatted as ddMMyyyy so it replaces the ddmmyyyy placeholder and can be parsed back
			// by GetPromoDaysLeft.
			string sExpiryDate = expiryDate.ToString("ddMMyyyy");

			string sSecurityLine = SECURITY_VALUE.Replace("ddmmyyyy",sExpiryDate);
			string sSecurityValue = SECURITY_REGISTRY_VALUENAME.Replace(APP_PLACEHOLDER,app);
			// GenerateSerialNumber returns an empty string when app is not four characters, and
			// then nothing is written.
			string serialNumber = GenerateSerialNumber(app);
			//no serial number could be generated
			if (serialNumber.Length == 0)
				return false;

			// Only the serial placeholder is filled here; the ls placeholder stays until
			// AddLicenseString replaces it.
			sSecurityLine = sSecurityLine.Replace("sn",serialNumber);

			// Both stores get identical scrambled text, which the comparison in GetTrialStatus
			// depends on.
			sSecurityLine = Scramble(sSecurityLine);
			CommonRegistry.WriteToRegistry(SECURITY_REGISTRY_KEY,sSecurityValue,sSecurityLine,true);

			CommonFile.WriteToFile(SECURITY_FILENAME.Replace(Application.ProductVersion + "\\","").Replace(APP_PLACEHOLDER,app).ToLower(), sSecurityLine);

			return true;
		}


		internal void AddLicenseString(string app, string licenseString)
		{
			//get data
			string securityEntry = GetSecurityRegistry(app);
			// Registry first, then the file when the registry gives empty or null.
			if (securityEntry == "" || securityEntry == null)
				securityEntry = GetSecurityFile(app);

			// Stored text unscrambles to upper case, so after ToUpper the placeholders read PROMO#
			// and #LS.
			securityEntry = securityEntry.ToUpper();
			securityEntry = securityEntry.Replace("PROMO#","FULL#");
			// The license string is scrambled with the rest and comes back upper case;
			// IsLicenseValid compares in lower case, so the case it was entered in does not
			// matter.
			securityEntry = securityEntry.Replace("#LS","#" + licenseString);
			//put back scrambled
			securityEntry = Scramble(securityEntry);

			//file
			CommonFile.WriteToFile(SECURITY_FILENAME.Replace(Application.ProductVersion + "\\","").Replace(APP_PLACEHOLDER,app).ToLower(),securityEntry);
			
			//registry
			string sSecurityValue = SECURITY_REGISTRY_VALUENAME.Replace(APP_PLACEHOLDER,app);
			// File and registry again receive the same text, so GetTrialStatus still sees them as
			// equal.
			CommonRegistry.WriteToRegistry(SECURITY_REGISTRY_KEY,sSecurityValue,securityEntry,true);
		}


		internal string GenerateSerialNumber(string app)
		{
			// Exactly four characters of app name are needed for the serial to reach 20
			// characters.
			if (app.Length != 4)
				return "";
			
			//4 chars: comp name
			//4 chars: app name
			//12 chars: date and time
			string compName = System.Net.Dns.GetHostName().PadRight(4,'Z');
			compName = compName.Substring(0,4).ToUpper() + app.ToUpper();

			//take date, 12 chars
			string currentDate = DateTime.Now.ToString("ddMMyyHHmmss");
			// For example host PC and app ABCD give PCZZABCD followed by the 12 date and time
			// digits.
			string serialNumber = compName + currentDate;
			return serialNumber;
		}

		/// <summary>
		/// Shifts characters like Scramble, then for 20-character input reorders the 4-character
		/// blocks 0 to 4 as 2, 1, 4, 0, 3; any other length returns an empty string. UnScramble20
		/// undoes both steps.
		/// </summary>
		internal string Scramble20(string s)
		{
			//scramble
			string des = string.Empty;
			foreach (char c in s)
			{
				char dc = c;
				dc = IncrementChar(dc);
				dc = IncrementChar(dc);
				dc = IncrementChar(dc);
				dc = IncrementChar(dc);
				dc = IncrementChar(dc);
				des = des + char.ToUpper(dc);
			}

			string sShuffled = string.Empty;

			if (des.Length != 20)
				return "";

			sShuffled = des.Substring(8,4) + 
				des.Substring(4,4) + 
				des.Substring(16,4) + 
				des.Substring(0,4) + 
				des.Substring(12,4);

			return sShuffled;
		}

		private string Scramble(string s)
		{
			//scramble
			string des = string.Empty;
			foreach (char c in s)
			{
				char dc = c;
				dc = IncrementChar(dc);
				dc = IncrementChar(dc);
				dc = IncrementChar(dc);
				dc = IncrementChar(dc);
				dc = IncrementChar(dc);
				des = des + char.ToUpper(dc);
			}

			return des;
		}
		
		/// <summary>
		/// Upper-cases, then moves a digit or letter one place with wrap-around, 9 to 0 and Z to A;
		/// other characters such as # pass unchanged, keeping the field separators. Five calls as
		/// in Scramble turn Y into D and 7 into 2.
		/// </summary>
		private char IncrementChar(char c)
		{
			int iChar= 0;
			c = char.ToUpper(c);

			if (char.IsDigit(c))
			{
				iChar = (int) c;
				if (iChar < 57)
					iChar++;
				else
					iChar = 48;

				c = Convert.ToChar(iChar);
			}
			else if (char.IsLetter(c))
			{
				iChar = (int) c;
				if (iChar < 90)
					iChar++;
				else
					iChar = 65;

				c =  Convert.ToChar(iChar);
			}
			return c;

		}

		/// <summary>
		/// Inverse of IncrementChar, wrapping 0 to 9 and A to Z, so five calls undo Scramble; the
		/// result is always upper case, so round trips lose lower case.
		/// </summary>
		private char DecrementChar(char c)
		{
			int iChar= 0;
			c = char.ToUpper(c);

			if (char.IsDigit(c))
			{
				iChar = (int) c;
				if (iChar > 48)
					iChar--;
				else
					iChar = 57;

				c = Convert.ToChar(iChar);
			}
			else if (char.IsLetter(c))
			{
				iChar = (int) c;
				if (iChar > 65)
					iChar--;
				else
					iChar = 90;

				c =  Convert.ToChar(iChar);
			}
			return c;

		}

		/// <summary>
		/// Shifts back like UnScramble, then takes shuffled blocks 3, 1, 0, 4, 2 to restore the
		/// order Scramble20 changed; input shorter than 20 characters makes Substring throw.
		/// </summary>
		internal string UnScramble20(string s)
		{

			string des = string.Empty;
			foreach (char c in s)
			{
				char dc = c;
				dc = DecrementChar(dc);
				dc = DecrementChar(dc);
				dc = DecrementChar(dc);
				dc = DecrementChar(dc);
				dc = DecrementChar(dc);
				des = des + char.ToUpper(dc);
			}

			//now unshuffle
			des = des.Substring(12,4) + des.Substring(4,4) + des.Substring(0,4) + des.Substring(16,4) + des.Substring(8,4);
			return des;

		}
		
		private string UnScramble(string s)
		{
			string des = string.Empty;
			foreach (char c in s)
			{
				char dc = c;
				dc = DecrementChar(dc);
				dc = DecrementChar(dc);
				dc = DecrementChar(dc);
				dc = DecrementChar(dc);
				dc = DecrementChar(dc);
				des = des + char.ToUpper(dc);
			}
			return des;
		}

		internal string GenerateLicenseKey(string serialNumber)
		{
			// The first four key characters are serial characters 3, 2, 1, 0 (the host name part),
			// each moved one place; serial PCZZ gives AADQ.
			string licenseKey = IncrementChar(serialNumber.Substring(3,1).ToCharArray()[0]).ToString() 
				+ IncrementChar(serialNumber.Substring(2,1).ToCharArray()[0]).ToString()
				+ IncrementChar(serialNumber.Substring(1,1).ToCharArray()[0]).ToString()
				+ IncrementChar(serialNumber.Substring(0,1).ToCharArray()[0]).ToString();
			// The next four are serial characters 7 down to 4, the app name reversed and
			// unshifted.
			licenseKey+=serialNumber.Substring(7,1)
				+ serialNumber.Substring(6,1)
				+ serialNumber.Substring(5,1)
				+ serialNumber.Substring(4,1);
			// Each remaining pair complements a serial time field: 31 minus day, 12 minus month,
			// 99 minus year, 24 minus hour, 60 minus minute and 60 minus second. Day 15 gives 16
			// and minute 00 gives 60, for a 20-character key.
			int i =  int.Parse(serialNumber.Substring(8,2));
			i = 31 - i;
			licenseKey+=i.ToString("00");

			i = int.Parse(serialNumber.Substring(10,2));
			i = 12 - i;
			licenseKey+=i.ToString("00");
			i = int.Parse(serialNumber.Substring(12,2));
			i = 99 - i;
			licenseKey+=i.ToString("00");
			i = int.Parse(serialNumber.Substring(14,2));
			i = 24 - i;
			licenseKey+=i.ToString("00");
			i = int.Parse(serialNumber.Substring(16,2));
			i = 60 - i;
			licenseKey+=i.ToString("00");
			i = int.Parse(serialNumber.Substring(18,2));
			i = 60 - i;
			licenseKey+=i.ToString("00");
			return licenseKey;
		}

		/// <summary>
		/// Checks every rule GenerateLicenseKey follows, and also requires the serial's first four
		/// characters to match this machine's host name padded with Z; text comparisons ignore
		/// case. Both strings must have at least 20 characters or Substring throws, and a
		/// non-numeric pair makes int.Parse throw.
		/// </summary>
		internal bool IsLicenseValid(string serialNumber, string licenseKey)
		{
			if ((IncrementChar(serialNumber.Substring(3,1).ToCharArray()[0]).ToString() 
				+ IncrementChar(serialNumber.Substring(2,1).ToCharArray()[0]).ToString()
				+ IncrementChar(serialNumber.Substring(1,1).ToCharArray()[0]).ToString()
				+ IncrementChar(serialNumber.Substring(0,1).ToCharArray()[0]).ToString()).Substring(0,4).ToLower() != licenseKey.Substring(0,4).ToLower()) 
			{
				return false;
			}
	
			string compName = System.Net.Dns.GetHostName();
			compName = compName.PadRight(4,'Z');
			compName = compName.Substring(0,4);

			if (serialNumber.Substring(0,4).ToLower() != compName.ToLower())
			{
				return false;
			}

			//serial nos should be reverse of license keys 
			if (serialNumber.Substring(4,1).ToLower() != licenseKey.Substring(7,1).ToLower()) 
			{
				return false;
			}

			if (serialNumber.Substring(5,1).ToLower() != licenseKey.Substring(6,1).ToLower())
			{
				return false;
			}

			if (serialNumber.Substring(6,1).ToLower() != licenseKey.Substring(5,1).ToLower())
			{
				return false;
			}

			if (serialNumber.Substring(7,1).ToLower() != licenseKey.Substring(4,1).ToLower())
			{
				return false;
			}

			int day = int.Parse(serialNumber.Substring(8,2));
			int key = int.Parse(licenseKey.Substring(8,2));

			// Pairs are checked by their sums, so serial day 15 needs key pair 16.
			if (((day + key) != 31))
			{
				return false;
			}

			int month = int.Parse(serialNumber.Substring(10,2));
			key = int.Parse(licenseKey.Substring(10,2));

			if (month + key != 12)
			{
				return false;
			}

			int year = int.Parse(serialNumber.Substring(12,2));
			key = int.Parse(licenseKey.Substring(12,2));

			if (year + key != 99)
			{
				return false;
			}

			int hrs = int.Parse(serialNumber.Substring(14,2));
			key = int.Parse(licenseKey.Substring(14,2));

			if (hrs + key != 24)
			{
				return false;
			}

			int mins = int.Parse(serialNumber.Substring(16,2));
			key = int.Parse(licenseKey.Substring(16,2));

			if (mins + key != 60)
			{
				return false;
			}

			int secs = int.Parse(serialNumber.Substring(18,2));
			key = int.Parse(licenseKey.Substring(18,2));

			if (secs + key != 60)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Same checks as the two-argument overload, but against the given computerName instead of
		/// the local host name, so a key can be checked for another machine.
		/// </summary>
		internal bool IsLicenseValid(string serialNumber, string licenseKey, string computerName)
		{
			if ((IncrementChar(serialNumber.Substring(3,1).ToCharArray()[0]).ToString() 
				+ IncrementChar(serialNumber.Substring(2,1).ToCharArray()[0]).ToString()
				+ IncrementChar(serialNumber.Substring(1,1).ToCharArray()[0]).ToString()
				+ IncrementChar(serialNumber.Substring(0,1).ToCharArray()[0]).ToString()).Substring(0,4).ToLower() != licenseKey.Substring(0,4).ToLower()) 
			{
				return false;
			}

			computerName = computerName.PadRight(4,'Z');
			computerName = computerName.Substring(0,4);

			if (serialNumber.Substring(0,4).ToLower() != computerName.ToLower())
			{
				return false;
			}

			//serial nos should be reverse of license keys 
			if (serialNumber.Substring(4,1).ToLower() != licenseKey.Substring(7,1).ToLower()) 
			{
				return false;
			}

			if (serialNumber.Substring(5,1).ToLower() != licenseKey.Substring(6,1).ToLower())
			{
				return false;
			}

			if (serialNumber.Substring(6,1).ToLower() != licenseKey.Substring(5,1).ToLower())
			{
				return false;
			}

			if (serialNumber.Substring(7,1).ToLower() != licenseKey.Substring(4,1).ToLower())
			{
				return false;
			}

			int day = int.Parse(serialNumber.Substring(8,2));
			int key = int.Parse(licenseKey.Substring(8,2));

			if (((day + key) != 31))
			{
				return false;
			}

			int month = int.Parse(serialNumber.Substring(10,2));
			key = int.Parse(licenseKey.Substring(10,2));

			if (month + key != 12)
			{
				return false;
			}

			int year = int.Parse(serialNumber.Substring(12,2));
			key = int.Parse(licenseKey.Substring(12,2));

			if (year + key != 99)
			{
				return false;
			}

			int hrs = int.Parse(serialNumber.Substring(14,2));
			key = int.Parse(licenseKey.Substring(14,2));

			if (hrs + key != 24)
			{
				return false;
			}

			int mins = int.Parse(serialNumber.Substring(16,2));
			key = int.Parse(licenseKey.Substring(16,2));

			if (mins + key != 60)
			{
				return false;
			}

			int secs = int.Parse(serialNumber.Substring(18,2));
			key = int.Parse(licenseKey.Substring(18,2));

			if (secs + key != 60)
			{
				return false;
			}

			return true;
		}
	}
}
