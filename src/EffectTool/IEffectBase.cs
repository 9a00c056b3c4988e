/*
 * Contract for each effect: a localized name, tooltip text and Render.
 */
using System;
using System.Drawing;
namespace ZenneVio.RenmeVex.EffectTool
{
    public interface IEffectBase
    {
        String Name { get;}
        String ToolTips { get;}
        Bitmap Render(Bitmap input);
    }
}
