using System.Windows.Forms;

namespace Forge
{
    public class FormPositioning
    {
        /*---------------------------------------------------------------------------------------*/
        /** \brief Serialization information for FormPositioning's Save() & Load() methods.
        */
        public class SerializeInfo
        {
            /*-----------------------------------------------------------------------------------*/
            /** Has this serialize info been set?
            */
            public bool isValid;

            /// Last known window state for the form.
            public FormWindowState windowState;

            /// Last known primary screen height for the form.
            public int screenHeight;

            /// Last known primary screen width for the form.
            public int screenWidth;

            /// Last known top position for the form.
            public int top;

            /// Last known left position for the form.
            public int left;

            /// Last known width for the form.
            public int width;

            /// Last known height for the form.
            public int height;
        }

        /*-----------------------------------------------------------------------------------*/
        private static XmlSerializeParams GetXmlSerializeParams(string name)
        {
            // Each name maps to its own file, e.g. "Main" becomes "Main.settings", so forms saved
            // under different names keep separate settings.
            string filename = name + ".settings";
            return new XmlSerializeParams(Application.CompanyName, Application.ProductName, filename);
        }

        /*-----------------------------------------------------------------------------------*/
        /** \brief Serializes the size, position and state of the given form.
        */
        public static void Save(Form form, string name)
        {
            SerializeInfo info = new SerializeInfo();

            info.isValid = true;

            // An MDI child keeps the default windowState (Normal), so only top-level forms restore
            // maximized; a minimized form is saved as Normal with its restore bounds.
            if (form.MdiParent == null && form.WindowState != FormWindowState.Minimized)
                info.windowState = form.WindowState;

            System.Drawing.Rectangle bounds = form.WindowState == FormWindowState.Minimized ? form.RestoreBounds : form.Bounds;

            info.screenWidth = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
            info.screenHeight = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
            info.top = bounds.Top;
            info.left = bounds.Left;
            info.width = bounds.Width;
            info.height = bounds.Height;

            XmlSerialize<SerializeInfo>.Save(info, GetXmlSerializeParams(name));
        }

        /*-----------------------------------------------------------------------------------*/
        /** \brief Set the size, position and state of the given form based on serialized data, if any. */
        public static void Load(Form form, string name)
        {
            SerializeInfo info = XmlSerialize<SerializeInfo>.Load(GetXmlSerializeParams(name));

            // Only fields from a completed Save() are applied; isValid defaults to false, so a
            // SerializeInfo that was never saved is ignored.
            if (info.isValid)
            {
                // Saved bounds only apply on the same primary resolution, e.g. a 1920x1080 layout
                // is ignored on 1280x1024 so the form cannot land off-screen; the form then keeps
                // its default placement.
                if (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height == info.screenHeight &&
                    System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width == info.screenWidth)
                {
                    // Layout is suspended so the six property changes cause one layout pass
                    // instead of one per property.
                    form.SuspendLayout();

                    // Without Manual, the form's StartPosition would override the restored Top and
                    // Left when it is shown.
                    form.StartPosition = FormStartPosition.Manual;
                    // State is applied before the bounds so a restored normal window gets the
                    // saved size; for a maximized window the saved bounds are those of the
                    // maximized frame.
                    form.WindowState = info.windowState;
                    form.Top = info.top;
                    form.Left = info.left;
                    form.Width = info.width;
                    form.Height = info.height;

                    form.ResumeLayout();
                }
            }
        }
    }
}
