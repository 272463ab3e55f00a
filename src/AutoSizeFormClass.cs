using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Converter
{
    /// <summary>
    /// 控件随窗体缩放: records each control's bounds and font size, then scales them by the form's
    /// size against the recorded one. Docked controls follow their container by themselves.
    /// </summary>
    class AutoSizeFormClass
    {
        struct controlRect
        {
            public Rectangle Bounds;
            public float FontSize;
        }

        List<controlRect> oldCtrl = new List<controlRect>();

        private static List<Control> allControls(Control parent)
        {
            List<Control> list = new List<Control>();
            foreach (Control c in parent.Controls)
            {
                list.Add(c);
                list.AddRange(allControls(c));
            }
            return list;
        }

        /// <summary>Records the form's size and every control's bounds and font size.</summary>
        public void controllInitializeSize(Control mForm)
        {
            oldCtrl.Clear();
            oldCtrl.Add(new controlRect { Bounds = mForm.Bounds, FontSize = mForm.Font.Size });
            foreach (Control c in allControls(mForm))
            {
                oldCtrl.Add(new controlRect { Bounds = c.Bounds, FontSize = c.Font.Size });
            }
        }

        /// <summary>Scales the recorded controls by the form's size; nothing before the sizes are recorded.</summary>
        public void controlAutoSize(Control mForm)
        {
            if (oldCtrl.Count == 0 || oldCtrl[0].Bounds.Width == 0 || oldCtrl[0].Bounds.Height == 0)
            {
                return;
            }
            float wScale = (float)mForm.Width / oldCtrl[0].Bounds.Width;
            float hScale = (float)mForm.Height / oldCtrl[0].Bounds.Height;
            List<Control> controls = allControls(mForm);
            for (int i = 0; i < controls.Count && i + 1 < oldCtrl.Count; i++)
            {
                Control c = controls[i];
                controlRect old = oldCtrl[i + 1];
                if (c.Dock == DockStyle.None)
                {
                    c.Bounds = new Rectangle((int)(old.Bounds.Left * wScale), (int)(old.Bounds.Top * hScale), (int)(old.Bounds.Width * wScale), (int)(old.Bounds.Height * hScale));
                }
                c.Font = new Font(c.Font.FontFamily, old.FontSize * System.Math.Min(wScale, hScale), c.Font.Style, c.Font.Unit);
            }
        }
    }
}
