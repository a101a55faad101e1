/*
 * Mirrors one or more source directory trees into a single destination tree through a tree of
 * operations built lazily. Each folder operation pairs its own source and destination directories.
 * It lists child folders and files from every source root and from the destination, and matches
 * them by name into child operations. An entry found on only one side gets a built path on the
 * other side. Running a folder runs its child folder operations and then its file operations, so
 * the work goes depth first. The overrides below supply the folder-level create, synchronize and
 * delete steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace Fendezo.Melreno.TestSuite.FolderSynchronizer
{
    public class FolderSynchronizeOperation : FileSynchronizeOperation
    {
        /// <summary>
        /// Every source root that feeds this folder, in the order given. For a child folder these
        /// are the parent's roots, each joined with the child's name, whether or not that path
        /// exists.
        /// </summary>
        private readonly IEnumerable<FileSystemInfo> sourcePaths;

        /// <summary>
        /// Child folder operations keyed by name. They are built on the first read of Folders and
        /// kept for the life of this object, so later disk changes are not seen unless a new
        /// operation is built.
        /// </summary>
        private Dictionary<string, FolderSynchronizeOperation> folders;

        /// <summary>
        /// Child file operations keyed by name, built on the first read of Files in the same way as
        /// folders.
        /// </summary>
        private Dictionary<string, FileSynchronizeOperation> files;

        public IEnumerable<FileSystemInfo> SourcePaths
        {
            get
            {
                return sourcePaths;
            }
        }

        /// <summary>
        /// The parameterless form lets this type satisfy the new() constraint of
        /// GetSynchronizeOperations.
        /// </summary>
        public FolderSynchronizeOperation() : this(null, null) { }

        /// <summary>
        /// Root constructor. The base source is the last source path, or null if the list is empty
        /// or its last item is not a DirectoryInfo. The destination is the synchronizer's
        /// destination directory, and the key is a backslash.
        /// </summary>
        public FolderSynchronizeOperation(FolderSynchronizer synchronizer, IEnumerable<FileSystemInfo> sourcePaths)
            : this(null, sourcePaths.LastOrDefault() as DirectoryInfo, new DirectoryInfo(synchronizer.Destination), sourcePaths)
        {
            Synchronizer = synchronizer;
            Key = @"\";
        }

        public FolderSynchronizeOperation(FolderSynchronizeOperation parentFolder, DirectoryInfo sourceFileInfo, DirectoryInfo destinationFileInfo, IEnumerable<FileSystemInfo> sourcePaths)
            : base(parentFolder, sourceFileInfo, destinationFileInfo)
        {
            this.sourcePaths = sourcePaths;
        }

        public Dictionary<string, FolderSynchronizeOperation> Folders
        {
            get
            {
                if (folders == null)
                {
                    folders = GetFolders();
                }

                return folders;
            }
        }

        /// <summary>
        /// Get all folders from all source paths
        /// </summary>
        private Dictionary<string, FolderSynchronizeOperation> GetFolders()
        {
            return GetSynchronizeOperations(
                (source, destination, paths) =>
                {
                    // A folder that exists only in the destination gets a source path under this
                    // folder's own source directory; for the root, that is the last source path.
                    if (source == null)
                    {
                        source = new DirectoryInfo(Path.Combine(SourceFileInfo.FullName, destination.Name));
                    }

                    // A folder that exists only in a source gets a destination path under this
                    // folder's destination, which need not exist yet.
                    if (destination == null)
                    {
                        destination = new DirectoryInfo(Path.Combine(DestinationFileInfo.FullName, source.Name));
                    }

                    // The child's roots are this folder's roots, each joined with the child's
                    // name. For example, roots C:\a and C:\b with child x give C:\a\x and C:\b\x.
                    IEnumerable<DirectoryInfo> allSourcePaths = paths.Select((item) => new DirectoryInfo(Path.Combine(item.FullName, source.Name)));
                    var result = new FolderSynchronizeOperation(this, source as DirectoryInfo, destination as DirectoryInfo, allSourcePaths);
                    return result;
                },
                (directory) => (directory as DirectoryInfo).GetDirectories().Cast<FileSystemInfo>().ToDictionary((item) => item.Name));
        }

        /// <summary>
        /// Builds child operations in three passes over name-keyed maps. The first covers names
        /// found in both a source root and the destination, the second covers source-only names
        /// with a null destination, and the third covers destination-only names with a null source.
        /// operationGetter turns each pair into an operation, and contentsGetter lists one
        /// directory's entries by name.
        /// </summary>
        private Dictionary<string, T> GetSynchronizeOperations<T>(Func<FileSystemInfo, FileSystemInfo, IEnumerable<FileSystemInfo>, T> operationGetter, Func<DirectoryInfo, Dictionary<string, FileSystemInfo>> contentsGetter) where T : FileSynchronizeOperation, new()
        {
            // Converts dictionary of Name and allocation directory into operations.
            Dictionary<string, T> result = new Dictionary<string, T>();
            // Adds each operation under its Key unless that key is already present. The first pass
            // to produce a key wins, and duplicates are dropped silently.
            Action<IEnumerable<T>> processFolders = (list) =>
            {
                foreach (var item in list)
                {
                    if (!result.ContainsKey(item.Key))
                    {
                        result.Add(item.Key, item);
                    }
                }
            };

            // Get all folder in all source paths. Convert all paths to Key and DirectoryInfo because
            // all directory can have same name
            var allSourceFolder = sourcePaths.SelectMany((folder) => GetSubFolders(folder as DirectoryInfo, contentsGetter));

            // Entries with the same name from several roots are grouped, and the last root's entry
            // is kept. With roots A and B both holding x, B\x becomes the source. Names are
            // compared with the default case-sensitive comparer.
            var sourceFolders = allSourceFolder.GroupBy((item) => item.Key).Select((group) => group.LastOrDefault().Value).ToDictionary((item) => item.Name);
            // This is empty when the destination does not exist yet, so every source entry then
            // goes to the source-only pass.
            var destinationFolders = GetSubFolders(DestinationFileInfo as DirectoryInfo, contentsGetter);

            // Get all common folders
            var commonFolders = sourceFolders.Join(
                destinationFolders,
                (sourceItem) => sourceItem.Key,
                (destinationItem) => destinationItem.Key,
                ((sourceItem, destinationItem) => operationGetter(sourceItem.Value, destinationItem.Value, sourcePaths)));
            processFolders(commonFolders);


            // get source folders that has no destination
            processFolders(sourceFolders.Where(item => !destinationFolders.ContainsKey(item.Key)).Select(item => operationGetter(item.Value, null, sourcePaths)));
            // Destination-only entries get a built source path inside this folder's source
            // directory.
            processFolders(destinationFolders.Where(item => !sourceFolders.ContainsKey(item.Key)).Select(item => operationGetter(null, item.Value, sourcePaths)));

            return result;
        }

        /// <summary>
        /// Returns an empty map for a null or missing directory, so an absent root or an absent
        /// destination adds nothing.
        /// </summary>
        private Dictionary<string, FileSystemInfo> GetSubFolders(DirectoryInfo directory, Func<DirectoryInfo, Dictionary<string, FileSystemInfo>> contentsGetter)
        {
            Dictionary<string, FileSystemInfo> result;
            if (directory != null && directory.Exists)
            {
                result = contentsGetter(directory);
            }
            else
            {
                result = new Dictionary<string, FileSystemInfo>();
            }

            return result;
        }



        public Dictionary<string, FileSynchronizeOperation> Files
        {
            get
            {
                if (files == null)
                {
                    files = GetFiles();
                }

                return files;

            }


        }

        /// <summary>
        /// Uses the same matching as GetFolders but over files. The roots list is not passed on,
        /// because a file operation takes a single source.
        /// </summary>
        private Dictionary<string, FileSynchronizeOperation> GetFiles()
        {
            return GetSynchronizeOperations(
                (source, destination, paths) =>
                {
                    if (source == null)
                    {
                        source = new FileInfo(Path.Combine(SourceFileInfo.FullName, destination.Name));
                    }

                    if (destination == null)
                    {
                        destination = new FileInfo(Path.Combine(DestinationFileInfo.FullName, source.Name));
                    }


                    var result = new FileSynchronizeOperation(this, source as FileInfo, destination as FileInfo);
                    return result;
                },
                (directory) => (directory as DirectoryInfo).GetFiles().Cast<FileSystemInfo>().ToDictionary((item) => item.Name));
        }

        /// <summary>
        /// Records this folder with the synchronizer only for the Copy and Delete run types.
        /// Nothing is recorded when Synchronizer is null.
        /// </summary>
        protected override void RegisterOperation()
        {
            if (RunType == SynchronizeType.Copy || RunType == SynchronizeType.Delete)
            {
                if (Synchronizer != null)
                {
                    Synchronizer.CopyOperations.Add(this);
                }

            }
        }

        protected override void Create()
        {

            // Only an absent destination is filled. Each existing source root is copied into it in
            // the order given, and a failure on one root is swallowed so the remaining roots are
            // still tried.
            if (!DestinationFileInfo.Exists)
            {
                foreach (FileSystemInfo folder in SourcePaths)
                {
                    try
                    {
                        if (folder.Exists)
                        {
                            IOExtension.DirectoryCopy(folder.FullName, DestinationFileInfo.FullName, true);
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Reading Folders and Files here triggers the directory scans. Child folders then run
        /// before this folder's files.
        /// </summary>
        protected override void Synchronize()
        {
            foreach (KeyValuePair<string, FolderSynchronizeOperation> item in Folders)
            {
                item.Value.RunOperation();
            }

            foreach (KeyValuePair<string, FileSynchronizeOperation> item in Files)
            {
                item.Value.RunOperation();
            }
        }

        /// <summary>
        /// Removes the destination folder and all its contents. Any failure, such as a locked file,
        /// is ignored.
        /// </summary>
        protected override void Delete()
        {
            try
            {
                if (DestinationFileInfo.Exists)
                {
                    Directory.Delete(DestinationFileInfo.FullName, true);
                }
            }
            catch
            {
            }
        }


    }
}
