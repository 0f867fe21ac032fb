// Stand-in for DevExpress.Utils (commercial, not served): appearance settings and a tooltip controller built on
// System.Windows.Forms, with only the members the program calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum Locations
    {
        Default,
        Top,
        Bottom,
        Left,
        Right
    }

    public enum ToolTipIconType
    {
        None,
        Hand
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }

        public bool UseBackColor { get; set; }
    }

    public class AppearanceObject
    {
        private readonly AppearanceOptions _options = new AppearanceOptions();

        public Font Font { get; set; }

        public Color BackColor { get; set; }

        public AppearanceOptions Options
        {
            get { return _options; }
        }

        /// <summary>
        /// Gives the control the font and back colour whose use the options switch on.
        /// </summary>
        public void ApplyTo(Control control)
        {
            if (Options.UseFont && Font != null)
            {
                control.Font = Font;
            }
            if (Options.UseBackColor)
            {
                control.BackColor = BackColor;
            }
        }
    }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo(object @object, string text)
        {
            Object = @object;
            Text = text;
        }

        public object Object { get; private set; }

        public string Text { get; private set; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control selectedControl, Point controlMousePosition)
        {
            SelectedControl = selectedControl;
            ControlMousePosition = controlMousePosition;
        }

        public Control SelectedControl { get; private set; }

        public Point ControlMousePosition { get; private set; }

        public ToolTipControlInfo Info { get; set; }
    }

    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    /// <summary>
    /// Asks its handlers for the tooltip of the object under the mouse in each control it serves, and shows it.
    /// </summary>
    public class ToolTipController : Component
    {
        private readonly ToolTip _toolTip = new ToolTip();
        private object _shownObject;

        public ToolTipController(IContainer container)
        {
            container.Add(this);
        }

        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

        public void SetToolTipController(Control control)
        {
            control.MouseMove += (sender, e) => ShowFor(control, e.Location);
            control.MouseLeave += (sender, e) => Hide(control);
        }

        private void ShowFor(Control control, Point position)
        {
            var args = new ToolTipControllerGetActiveObjectInfoEventArgs(control, position);
            if (GetActiveObjectInfo != null)
            {
                GetActiveObjectInfo(this, args);
            }
            if (args.Info == null)
            {
                Hide(control);
            }
            else if (!Equals(args.Info.Object, _shownObject))
            {
                _shownObject = args.Info.Object;
                // The tip shows at once, 20 pixels below the mouse, and only when the object under
                // the mouse changes. DevExpress's controller first waits out its initial delay.
                _toolTip.Show(args.Info.Text, control, position.X, position.Y + 20);
            }
        }

        private void Hide(Control control)
        {
            _shownObject = null;
            _toolTip.Hide(control);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _toolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
