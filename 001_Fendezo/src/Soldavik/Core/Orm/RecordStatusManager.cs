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

        public abstract RecordStatusFlags Status { get; }

        /// <summary>
        /// Sets (isTrue) or clears the flag; setting a flag clears its opposite.
        /// </summary>
        public abstract void SetStatus(RecordStatusFlags status, bool isTrue);

        public bool Has(RecordStatusFlags status)
        {
            return (Status & status) == status;
        }
    }

    /// <summary>
    /// The default manager: keeps the marks with the record, in memory.
    /// </summary>
    public class OrmRecordStatusManagerCore : RecordStatusManager
    {
        private RecordStatusFlags status = RecordStatusFlags.Unreaded | RecordStatusFlags.NotFovorite;

        public OrmRecordStatusManagerCore(IRecordStatusHolder holder) : base(holder)
        {
        }

        public override RecordStatusFlags Status => status;

        public override void SetStatus(RecordStatusFlags flag, bool isTrue)
        {
            RecordStatusFlags opposite = Opposite(flag);
            if (isTrue)
            {
                status = (status | flag) & ~opposite;
            }
            else
            {
                status = (status & ~flag) | opposite;
            }
        }

        private static RecordStatusFlags Opposite(RecordStatusFlags flag)
        {
            switch (flag)
            {
                case RecordStatusFlags.Readed: return RecordStatusFlags.Unreaded;
                case RecordStatusFlags.Unreaded: return RecordStatusFlags.Readed;
                case RecordStatusFlags.Fovorite: return RecordStatusFlags.NotFovorite;
                case RecordStatusFlags.NotFovorite: return RecordStatusFlags.Fovorite;
                default: return RecordStatusFlags.None;
            }
        }
    }
}
