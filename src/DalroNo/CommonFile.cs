using System;
using System.IO;

namespace DalroNo
{
	/// <summary>
	/// Common file routines
	/// </summary>
	internal static class CommonFile
	{
		/// <summary>
		/// Reads from the specified file. If the file doesn't exist, fileExists is set to false and an empty
		/// string is returned.
		/// </summary>
		/// <param name="fileName"></param>
		/// <param name="fileExists"></param>
		/// <returns></returns>
		/// <exception cref="Exception">Exception</exception>
		internal static string ReadFromFile(string fileName, ref bool fileExists)
		{
			// A missing file is reported through fileExists and an empty return, not an exception.
			if(File.Exists(fileName))
				fileExists = true;
			else
			{
				fileExists = false;
				return "";
			}

			TextReader tr = null;

			try
			{
				tr = File.OpenText(fileName);
			}
			catch(Exception e)
			{
				if (tr != null)
					tr.Close();
				// Errors are rethrown as a plain Exception carrying the message, so callers can
				// only catch Exception.
				throw new Exception("FileAccess - ReadFromFile - error opening file - " + e.Message);
			}

			try
			{
				return tr.ReadToEnd();
			}
			catch(Exception e)
			{
				throw new Exception("FileAccess - ReadFromFile - error doing ReadToEnd - " + e.Message);
			}
			finally
			{
				// Closes the reader whether the read succeeds or throws.
				tr.Close();
			}
		}

		/// <summary>
		/// FYI, if file exists, it will get overwritten.
		/// </summary>
		/// <param name="fileName"></param>
		/// <param name="text"></param>
		/// <exception cref="Exception">Exception</exception>
		internal static void WriteToFile(string fileName, string text)
		{
			StreamWriter writer = null;

			// Both branches replace any existing content. WriteLine adds a line break after the
			// text.
			if(!File.Exists(fileName))
			{
				try
				{
					writer = File.CreateText(fileName);
				}
				catch(Exception e)
				{
					throw new Exception("FileAccess - WriteToFile - Error creating file - " + e.Message);
				}

				try
				{
					writer.WriteLine(text);
				}
				catch(Exception e)
				{
					throw new Exception("FileAccess - WriteToFile - error doing WriteLine - " + e.Message);
				}
				finally
				{
					if(writer != null)
						writer.Close();
				}
			}
			else
			{
				try
				{
					writer = new StreamWriter(fileName);
				}
				catch(Exception e)
				{
					if (writer != null)
						writer.Close();

					throw new Exception("FileAccess - WriteToFile - error creating streamwriter - " + e.Message);
				}

				try
				{
					writer.WriteLine(text);
				}
				catch(Exception e)
				{
					throw new Exception("FileAccess - WriteToFile - error doing WriteLine - " + e.Message);
				}
				finally
				{
					writer.Close();
				}
			}
		}

        internal static void SetHidden(string filename)
        {
            // Replaces all attributes with Hidden alone, which clears others such as ReadOnly.
            System.IO.File.SetAttributes(filename, FileAttributes.Hidden);
        }
    }
}
