/*
 * Signature that receives a model controller and a Rectangle for external editing.
 */
using System.Drawing;

namespace Fendezo.Soldavik.Core.Controls
{
    public delegate void ExternalEditDelegate(IUiModelController controller, Rectangle rectangle);
}
