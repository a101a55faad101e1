/*
 * List loaded in chunks: Total, CurrentOffset and ChunkSize describe paging; LoadFirst, LoadNext,
 * LoadByRecordIndex and Reset move through it.
 */
using System.Collections;

namespace Fendezo.Soldavik.Core.Orm
{
    public interface IDynamicEntity : IList
    {
        int Total { get; }
        int CurrentOffset { get; }
        int ChunkSize { get; }
        bool IsDataLoaded { get; }
        bool IsAllDataLoaded { get; }
        void LoadNext();
        void Reset();
        void LoadFirst();
        bool LoadByRecordIndex(int currentIndex);
    }
}
