/*
 * Checks ClearFolder on a fresh temp folder: files at the top and two levels down, one of them
 * read-only, must all go while the folder itself stays.
 */
using System.IO;
using Xunit;

namespace Fendezo.Tests
{
    public class IOExtensionTests
    {
        [Fact]
        public void ClearFolder_EmptiesNestedFoldersButKeepsTheFolder()
        {
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string nested = Path.Combine(root, "a", "b").EnsureDirectory();
            File.WriteAllText(Path.Combine(root, "top.txt"), "x");
            File.WriteAllText(Path.Combine(nested, "deep.txt"), "y");
            new FileInfo(Path.Combine(nested, "deep.txt")).IsReadOnly = true;

            root.ClearFolder();

            Assert.True(Directory.Exists(root));
            Assert.Empty(Directory.GetFileSystemEntries(root));
            // A non-recursive Delete only succeeds on an empty folder, so this cleanup also
            // confirms nothing was left.
            Directory.Delete(root);
        }
    }
}
