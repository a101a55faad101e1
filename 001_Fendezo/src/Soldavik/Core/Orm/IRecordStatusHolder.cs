/*
 * Flags enum of record states plus a contract exposing them; each nonzero flag is a distinct power
 * of two, e.g. Readed | Fovorite = 5. Readed and favorite states are also settable booleans.
 */
using System;

namespace Fendezo.Soldavik.Core.Orm
{
    [Flags]
    public enum RecordStatusFlags
    {
        None = 0,
        Readed = 1,
        Unreaded = 2,
        Fovorite = 4,
        NotFovorite = 8,
        All = 16,
        NotImplemented = 32
    }
    public interface IRecordStatusHolder
    {
        RecordStatusFlags RecordStatusFlags { get; }
        bool IsReaded { get; set; }
        bool IsFovorite { get; set; }
        void SetStatus(RecordStatusFlags status, bool isTrue = false);
        RecordStatusManager GetStatusManager();
    }
}
