/*
 * Helpers for file and folder chores. They empty a folder recursively, delete, copy and ensure
 * files and directories, make file names legal and create temporary names. Several return quietly
 * when the source or target is missing or already present. DirectoryCopy instead throws for a
 * missing source. Copies overwrite existing targets, except EnsureFile, which copies only when the
 * target is absent.
 */
using System;
using System.Collections.Generic;

namespace System.IO
{
	public static class IOExtension
	{
		public static void ClearFolder(this string FolderName)
		{
			DirectoryInfo dir = new DirectoryInfo(FolderName);

			foreach (FileInfo fi in dir.GetFiles())
			{
				// FileInfo.Delete throws for a read-only file, so the flag is cleared first.
				fi.IsReadOnly = false;
				fi.Delete();
			}

			foreach (DirectoryInfo di in dir.GetDirectories())
			{
				// The subfolder is emptied first because DirectoryInfo.Delete without the
				// recursive flag requires an empty directory. The top folder itself is kept.
				ClearFolder(di.FullName);
				di.Delete();
			}
		}

		public static void DeleteFile (this string fullFileName)
		{
			if (File.Exists(fullFileName))
			{
				File.Delete(fullFileName);
			}
		}

		public static FileInfo GetLegalFileInfo(string fullFileName)
		{
			string file = Path.GetFileName(fullFileName);
			string path = Path.GetDirectoryName(fullFileName);
			char[] illegalFileChars = Path.GetInvalidFileNameChars();

			foreach(char c in illegalFileChars)
			{
				// Only the name part is changed: each character from GetInvalidFileNameChars
				// becomes '_'. The directory part is left as it was.
				file = file.Replace(c, '_');
			}

			fullFileName = Path.Combine(path, file);

			return new FileInfo(fullFileName);
		}

		public static string EnsureDirectory(this string directory)
		{
			if (!Directory.Exists(directory))
			{
				Directory.CreateDirectory(directory);
			}

			return directory;
		}
		public static string GetTemporaryFileName(string extension)
		{
			if(string.IsNullOrWhiteSpace(extension))
			{
				// The "N" format gives 32 hex digits with no hyphens. The result is a bare name
				// with no directory. ChangeExtension adds the dot, so "txt" and ".txt" both end in
				// ".txt".
				return Guid.NewGuid().ToString("N");
			}

			return Path.ChangeExtension(Guid.NewGuid().ToString("N"), extension);
		}

		public static void EnsureFile(string fileToCheck, string sourceFile)
		{
			if (File.Exists(fileToCheck))
			{
				return;
			}

			// Overwrite is off, but the existence check above means the target is absent at this
			// point.
			File.Copy(sourceFile, fileToCheck);
		}

		public static void DirectoryCopy(string sourceDirName, string destDirName, bool copySubDirs)
		{
			// Get the subdirectories for the specified directory.
			DirectoryInfo dir = new DirectoryInfo(sourceDirName);

			if (!dir.Exists)
			{
				throw new DirectoryNotFoundException(
					"Source directory does not exist or could not be found: "
					+ sourceDirName);
			}

			DirectoryInfo[] dirs = dir.GetDirectories();
			// If the destination directory doesn't exist, create it.
			if (!Directory.Exists(destDirName))
			{
				Directory.CreateDirectory(destDirName);
			}

			// Get the files in the directory and copy them to the new location.
			FileInfo[] files = dir.GetFiles();
			foreach (FileInfo file in files)
			{
				string temppath = Path.Combine(destDirName, file.Name);
				file.CopyTo(temppath, true);
			}

			// If copying subdirectories, copy them and their contents to new location.
			if (copySubDirs)
			{
				foreach (DirectoryInfo subdir in dirs)
				{
					string temppath = Path.Combine(destDirName, subdir.Name);
					// copySubDirs is passed down, so true copies the whole tree.
					DirectoryCopy(subdir.FullName, temppath, copySubDirs);
				}
			}
		}

		public static void CopyFileIfExists(this string source, string destinationDirectory)
		{
			if (!File.Exists(source)) 
			{
				return;
			}

			// The source file name is kept inside the target directory, which must already exist.
			File.Copy(source, Path.Combine(destinationDirectory, Path.GetFileName(source)), true);
		}

		public static void CopyFileWithNewNameIfExists(this string source, string destination)
		{
			if (!File.Exists(source))
			{
				return;
			}

			File.Copy(source, destination, true);
		}
	}
}
