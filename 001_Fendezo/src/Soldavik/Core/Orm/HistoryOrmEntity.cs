/*
 * Keeps a short most-recent-first row list: each insert drops any row with the same identity, and
 * a full list also drops its last non-favourite row, before the new row goes to the front.
 */
using System.Linq;
using Fendezo.Framework.Core.Application;

namespace Fendezo.Soldavik.Core.Orm
{
    /// <summary>
    ///     The history <see cref="OrmEntity{TRow}"/>.
    /// </summary>
    public class HistoryOrmEntity : OrmEntity<OrmEntityRowCore>
    {
        /// <summary>
        /// The history capacity.
        /// </summary>
        public const int HistoryCapacity = 5;

        public HistoryOrmEntity() : base(FendezoApplication.EnvironmentCore)
        {
        }

        public HistoryOrmEntity(ApplicationEnvironmentCore environment) : base(environment)
        {
        }

        protected override void InsertItem(int index, OrmEntityRowCore item)
        {
            // Rows match by Identity, so re-inserting a listed row moves it to the front instead
            // of adding a copy.
            var itemToRemove = this.FirstOrDefault(row => item.Identity.Equals(row.Identity));
            if (itemToRemove != null)
            {
                this.Remove(itemToRemove);
            }

            // Checked after duplicate removal, so re-adding one of five rows evicts nothing.
            if (this.Count == HistoryCapacity)
            {
                var lastItem = this.LastOrDefault(row =>
                {
                    if (row is IRecordStatusHolder holder && holder.IsFovorite)
                    {
                        return false;
                    }

                    return true;
                });
                this.Remove(lastItem);
            }

            // The requested index is ignored; new rows always go first.
            base.InsertItem(0, item);
        }
    }
}
