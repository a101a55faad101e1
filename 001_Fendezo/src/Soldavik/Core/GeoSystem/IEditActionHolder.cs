/*
 * Contract holding settable Action<MapItem> callbacks for inserting, removing and changing map
 * items.
 */
using System;

namespace Fendezo.Soldavik.Core.GeoSystem
{
    public interface IEditActionHolder
    {
        Action<MapItem> InsertAction { get; set; }
        Action<MapItem> RemoveAction { get; set; }
        Action<MapItem> ChangeAction { get; set; }
    }
}
