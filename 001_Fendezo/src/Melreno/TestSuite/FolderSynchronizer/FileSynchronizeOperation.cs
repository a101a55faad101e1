/*
 * Mirrors one source file onto a destination path, choosing the action from which of the two
 * exists. If only the source exists, it is copied. If only the destination exists, it is deleted.
 * If both exist, the destination is overwritten when the last write time or the length differs.
 * The chosen kind is kept in runType. Helpers that fail swallow the exception and reset runType to
 * None. RegisterOperation then adds the operation to the synchronizer's CopyOperations only when
 * runType is not None. The synchronizer comes from the parent folder, so an operation without a
 * parent is never recorded.
 */
using System.IO;

namespace Fendezo.Melreno.TestSuite.FolderSynchronizer
{
	public class FileSynchronizeOperation
	{
		public FolderSynchronizer Synchronizer { get { return  synchronizer;  } protected set { synchronizer = value; } }
		public FolderSynchronizeOperation ParentFolder { get { return parentFolder; } }
		public FileSystemInfo SourceFileInfo { get { return sourceFileInfo; } }
		public string Key { get { return key; } protected set { key = value; } }
		public FileSystemInfo DestinationFileInfo { get { return destinationFileInfo; } protected set { destinationFileInfo=value; } }

		public FileSynchronizeOperation(FolderSynchronizeOperation parentFolder, FileInfo sourceFileInfo, FileInfo destinationFileInfo)
			:this (parentFolder, (FileSystemInfo)sourceFileInfo, (FileSystemInfo)destinationFileInfo)

		{
		}

		protected FileSynchronizeOperation(FolderSynchronizeOperation parentFolder, FileSystemInfo sourceFileInfo, FileSystemInfo destinationFileInfo)
		{
			if(parentFolder!=null)
			{
				this.synchronizer = parentFolder.Synchronizer;
			}
			this.parentFolder = parentFolder;
			this.sourceFileInfo = sourceFileInfo;
			this.destinationFileInfo = destinationFileInfo;
			// The key is the trimmed, lower-cased source name, so " Report.TXT" becomes
			// "report.txt". A null source throws here.
			this.key = SourceFileInfo.Name.Trim().ToLower();
		}
		private FolderSynchronizer synchronizer;
		private FolderSynchronizeOperation parentFolder;
		private FileSystemInfo sourceFileInfo;
		private FileSystemInfo destinationFileInfo;
		private string key;
		private SynchronizeType runType;

		public FileSynchronizeOperation()
		{
		}

		public SynchronizeType RunType
		{
			get { return runType; }
		}

		public void RunOperation()
		{
			// When neither file exists, runType keeps its previous value, which is None on a first
			// run.
			if (sourceFileInfo.Exists && !destinationFileInfo.Exists)
			{
				this.runType = SynchronizeType.Copy;
				this.Create();
			}
			else if (!sourceFileInfo.Exists && destinationFileInfo.Exists)
			{
				this.runType = SynchronizeType.Delete;
				this.Delete();
			}
			else if (sourceFileInfo.Exists && destinationFileInfo.Exists)
			{
				this.runType = SynchronizeType.Synchronize;
				this.Synchronize();
			}
			// When a copy or delete failed, those methods reset runType to None, so nothing is
			// recorded.
			this.RegisterOperation();
		}

		protected virtual void RegisterOperation()
		{
			if(this.runType != SynchronizeType.None && synchronizer!=null)
			{
				synchronizer.CopyOperations.Add(this);
			}
		}

		protected virtual void Synchronize()
		{
			try
			{
				if (this.Compare() == false)
				{
					File.Copy(this.SourceFileInfo.FullName, this.DestinationFileInfo.FullName, true);
				}
				else
				{
					// Files that compare equal get None, so no copy happens and nothing is
					// registered.
					this.runType = SynchronizeType.None;
				}
			}
			catch
			{
				this.runType = SynchronizeType.None;
			}
		}

		private bool Compare()
		{
			FileInfo sourceAsFile=this.SourceFileInfo as FileInfo;
			FileInfo destinationAsFile = this.DestinationFileInfo as FileInfo;

			// Timestamps are compared first. With equal times, 10 and 12 byte files still differ
			// by length. Length is checked only when both entries are FileInfo.
			if(this.DestinationFileInfo.LastWriteTime!=this.SourceFileInfo.LastWriteTime)
			{
				return false;
			}
			if(sourceAsFile!=null && destinationAsFile!=null && sourceAsFile.Length != destinationAsFile.Length)  
			{
				return false;
			}
			return true;
		}

		protected virtual void Delete()
		{
			try
			{
				if (this.DestinationFileInfo.Exists)
				{
					File.Delete(this.DestinationFileInfo.FullName);
				}
			}
			catch
			{
				this.runType = SynchronizeType.None;
			}
		}

		protected virtual void Create()
		{
			try
			{
				if (this.SourceFileInfo.Exists)
				{
					File.Copy(this.SourceFileInfo.FullName, this.DestinationFileInfo.FullName, true);
				}
			}
			catch
			{
				this.runType = SynchronizeType.None;
			}
		}
	}
}
