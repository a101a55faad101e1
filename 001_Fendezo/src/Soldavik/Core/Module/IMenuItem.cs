/*
 * Menu entry contract with caption, key, icon, shortcut, child Items and an Action whose
 * availability comes from IsEnabledGetter. RemoveEmptyBars takes a flag, false by default, for
 * also removing not-implemented entries.
 */
using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.UserInterface;
using System;
using System.Drawing;
using System.Reflection;
using System.Xml.Serialization;

namespace Fendezo.Soldavik.Core.Module
{
    public interface IMenuItem
    {
        bool IsCommand { get; }
        Factory Factory { get; set; }
        MenuDescriptorCollection Items { get; }
        string Caption { get; }
        string Key { get; }
        Bitmap Icon { get; }
        Action Action { get; }
        Func<bool> IsEnabledGetter { get; }
        bool IsMediumSize { get; set; }
        void RemoveEmptyBars(bool removeNotImplemented = false);
        UiKeys Shortcut { get; set; }
    }
}
