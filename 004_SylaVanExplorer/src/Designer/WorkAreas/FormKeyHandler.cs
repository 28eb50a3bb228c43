/*
 * Application-wide message filter that turns a Delete key press into destruction of the selected
 * field, operation or region components on one DesignSurface. Insert must run first: it stores the
 * surface in a static field and registers a new filter instance, whose constructor maps
 * Keys.Delete to a command. Each call to Insert registers another instance, and all instances
 * share the static surface. PreFilterMessage then sees every message in the application's message
 * loop and acts only on key-down messages while a surface is set.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace SylaVan.Explorer.Designer.WorkAreas
{
    public class FormKeyHandler : IMessageFilter
    {
        const int keyPressedMessage = 0x100;
        const int leftMouseButtonDownMessage = 0x0202;

        public static DesignSurface DesignSurface = null;
        public static bool inserted = false;

        public static void Insert(DesignSurface ds)
        {
            DesignSurface = ds;
            inserted = true;
            Application.AddMessageFilter(new FormKeyHandler());
        }

        /// <summary>
        /// Maps Keys values, including modifiers, to CommandWrapper entries for this filter
        /// instance.
        /// </summary>
        Hashtable keyTable = new Hashtable();

        /// <summary>
        /// Pairs a CommandID with a restore-selection flag; only CommandID is read in this filter.
        /// </summary>
        private class CommandWrapper
        {
            private CommandID commandID;
            private bool restoreSelection;

            public CommandID CommandID
            {
                get
                {
                    return commandID;
                }
            }

            public bool RestoreSelection
            {
                get { return restoreSelection; }
            }

            /// <summary>
            /// A command built with one argument has restoreSelection set to false.
            /// </summary>
            public CommandWrapper(CommandID commandID) : this(commandID, false)
            {
            }

            public CommandWrapper(CommandID commandID, bool restoreSelection)
            {
                this.commandID = commandID;
                this.restoreSelection = restoreSelection;
            }
        }

        public FormKeyHandler()
        {
            keyTable[Keys.Delete] = new CommandWrapper(StandardCommands.Delete);
        }

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg != keyPressedMessage)
            {
                return false;
            }

            if (DesignSurface == null)
                return false;

            // Modifiers are OR-ed into the key code, so Delete alone yields Keys.Delete and
            // matches the table, while Shift+Delete yields Keys.Delete|Keys.Shift, finds no entry,
            // and falls through to the default return of false.
            Keys keyData = (Keys)((int)m.WParam | (int)Control.ModifierKeys);


            // The Hashtable indexer returns null for a missing key, so any unmapped key leaves
            // wrapper null.
            CommandWrapper wrapper = (CommandWrapper)keyTable[keyData];
            if (wrapper != null)
            {
                //----------- Handle The Delete Key For Components
                if (wrapper.CommandID == StandardCommands.Delete)
                {
                    // Delete typed into a text box outside the surface (the document editor, a property
                    // value) is left to that text box.
                    Control surfaceView = DesignSurface.View as Control;
                    // The control owning the message's window handle is found so that text editing
                    // outside the surface view can be told apart from a delete on the surface.
                    Control targetControl = Control.FromChildHandle(m.HWnd);
                    if (targetControl is TextBoxBase && (surfaceView == null || !surfaceView.Contains(targetControl)))
                    {
                        return false;
                    }
                    ISelectionService selServices = (ISelectionService)DesignSurface.GetService(typeof(ISelectionService));
                    ICollection selectedCompontentsCol = selServices.GetSelectedComponents();
                    // With nothing selected the method returns false below, so the Delete key
                    // reaches its usual target.
                    if (selectedCompontentsCol.Count >= 1)
                    {
                        foreach (IComponent component in selectedCompontentsCol)
                        {
                            // Matching is by lower-cased type-name prefix: a FieldDate component
                            // becomes "fielddate" and is destroyed, while selected components of
                            // other types are left in place.
                            string typeName = component.GetType().Name.ToLower();
                            if (typeName.StartsWith("field")
                                || typeName.StartsWith("operation")
                                || typeName.StartsWith("region"))
                            {
                                //get the designer host
                                IDesignerHost host = DesignSurface.GetService(typeof(System.ComponentModel.Design.IDesignerHost)) as IDesignerHost;
                                // DestroyComponent removes the component from the designer host's
                                // container as well as from the surface.
                                host.DestroyComponent(component);
                            }
                        }//end foreach
                        // The key is swallowed whenever anything is selected, even if nothing
                        // matched, so Delete reaches no other focused control.
                        return true;
                    }//end if count>=1
                }//end if delete
            }

            return false;
        }
    }
}
