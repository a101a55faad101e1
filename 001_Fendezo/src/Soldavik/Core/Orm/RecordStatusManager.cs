namespace Fendezo.Soldavik.Core.Orm
{
    /// <summary>
    /// Keeps the read and favourite marks (RecordStatusFlags) of one record; the environment
    /// gives each IRecordStatusHolder its manager (GetOrmStatusManager).
    /// </summary>
    public abstract class RecordStatusManager
    {
        protected RecordStatusManager(IRecordStatusHolder holder)
        {
            Holder = holder;
        }

        public IRecordStatusHolder Holder { get; }
    }

    /// <summary>
    /// The default manager the environment gives.
    /// </summary>
    public class OrmRecordStatusManagerCore : RecordStatusManager
    {
        public OrmRecordStatusManagerCore(IRecordStatusHolder holder) : base(holder)
        {
        }
    }
}
