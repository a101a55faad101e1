/*
 * Editable parameter page member exposing its IParameter and caption, with BeginEdit, Commit and
 * Cancel, a ValueChanged event and a MustRestart flag.
 */
using Fendezo.Soldavik.Core.Controls;

namespace Fendezo.Soldavik.Core.Parameters
{
    public interface IParametersValuePageMember : IParametersPageMember
    {
        bool Enabled { get; set; }
        IParameter Parameter { get;}
        string Caption { get; }
        void BeginEdit();
        void Commit();
        void Cancel();
        event ValueChangedDelegate ValueChanged;

        bool MustRestart { get; set; }

    }
}
