/*
 * Holds a destination path and an ordered list of source paths, and drives one synchronization run
 * over them through a root FolderSynchronizeOperation. Run discards the previous root and its
 * cached child scans and builds a fresh root from the source list. It also clears CopyOperations
 * first, so that list holds only the operations registered during the latest run.
 */
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace Fendezo.Melreno.TestSuite.FolderSynchronizer
{
    public class FolderSynchronizer
    {
        private readonly string destination;

        private readonly IEnumerable<string> sources;

        public string Destination => destination;

        public IEnumerable<string> Sources => sources;

        private List<FileSynchronizeOperation> copyOperations;

        private FolderSynchronizeOperation operation;


        public FolderSynchronizer(string destination, IEnumerable<string> sources)
        {
            this.sources = sources;
            this.destination = destination;

            // Built here so Operation is available before the first Run.
            operation = new FolderSynchronizeOperation(this,
                sources.Select((item) => new DirectoryInfo(item)).Cast<FileSystemInfo>());
            copyOperations = new List<FileSynchronizeOperation>();
        }

        public List<FileSynchronizeOperation> CopyOperations => copyOperations;

        public FolderSynchronizeOperation Operation => operation;

        public void Run()
        {
            copyOperations.Clear();
            operation = new FolderSynchronizeOperation(this,
                sources.Select((item) => new DirectoryInfo(item)).Cast<FileSystemInfo>());
            operation.RunOperation();
        }
    }
}
