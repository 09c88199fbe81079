/*
 * Translates an open WinForms form into the language held in the thread's UI culture.
 * SetDefaultLanguage switches that culture and stores the choice in the user settings.
 * LoadLanguage should run after it, because ComponentResourceManager reads the current UI culture
 * when it applies resources. LoadLanguage applies the form's own entries, then walks the control
 * tree recursively, applying resources by each control's Name. It branches to separate overloads
 * for menu items, grid columns and list or combo items, which ApplyResources on the parent control
 * does not reach.
 */
using System;
using System.Text;

using System.Windows.Forms;
using System.Globalization;
using System.Resources;
using System.ComponentModel;
using System.Threading;

namespace BRAVOTIX
{
    class MultiLanguage
    {
        // Set default language
        // parameter (lang): aa-XX, Language type (ex: en (English), fr (Français), ... )
        public static string DefaultLanguage = "en";
        public static void SetDefaultLanguage(string lang)
        {
            // The culture is set first: new CultureInfo throws for an unknown name, and then
            // neither the field nor the saved setting changes.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(lang);
            MultiLanguage.DefaultLanguage = lang; // save default language in a global pubic var
            // save default language in an config area
            Properties.Settings.Default.DefaultLanguage = lang;
            // Save writes the user settings to disk so the choice outlives the process; without it
            // the stored value is lost on exit.
            Properties.Settings.Default.Save();
        }

        // Load selected language into the form's items
        // control: Form
        public static void LoadLanguage(Form form, Type formType)
        {
            if (form != null)
            {
                // formType names the class whose embedded resources are read; the keys are the
                // designer's control names, so it is normally the form's own type.
                ComponentResourceManager resources = new ComponentResourceManager(formType);
                // "$this" is the designer's key for the form itself, covering properties such as
                // its title text.
                resources.ApplyResources(form, "$this");               
                Loading(form, resources);
            }

        }

        private static void Loading(Control control, ComponentResourceManager resources)
        {
            // The menu strip's items are not in Controls, so they are walked here; each is cast to
            // ToolStripMenuItem, and items of other kinds become null and are skipped by that
            // overload.
            if (control is MenuStrip)
            {
                resources.ApplyResources(control, control.Name);
                MenuStrip ms = control as MenuStrip;
                if (ms.Items.Count > 0)
                {
                    foreach (ToolStripItem ts in ms.Items)
                    {
                        Loading(ts as ToolStripMenuItem, resources);
                    }
                }
            }
            // Same walk for context menus, whose items are likewise outside Controls.
            if (control is ContextMenuStrip)
            {
                resources.ApplyResources(control, control.Name);
                ContextMenuStrip ms = control as ContextMenuStrip;
                if (ms.Items.Count > 0)
                {
                    foreach (ToolStripItem ts in ms.Items)
                    {
                        Loading(ts as ToolStripMenuItem, resources);
                    }
                }
            }
            // Each child gets its resources before recursion, so nested containers such as panels
            // are reached at any depth; the form itself was already handled with "$this".
            foreach (Control c in control.Controls)
            {
                resources.ApplyResources(c, c.Name);
                Loading(c, resources);

                // Grid columns and list or combo items are not set by ApplyResources on the
                // control, so they get their own passes after it.
                if (c is DataGridView)
                {
                    Loading(c as DataGridView, resources);
                }
                if (c is ComboBox)
                {
                    Loading(c as ComboBox, resources);
                }
                if (c is ListBox)
                {
                    Loading(c as ListBox, resources);
                }
            }

        }      

        private static void Loading(ListBox list, ComponentResourceManager resources)
        {
            // Resource keys follow the designer pattern: the first entry is "Name.Items", later
            // ones add the index, e.g. "Name.Items1", "Name.Items2". The item count is taken from
            // the live list, and an entry with no key keeps its text.
            if (list.Items.Count > 0)
            {
                string name = list.Name + ".Items";
                list.Items[0] = resources.GetString(name) ?? list.Items[0];
                for (int i = 1; i < list.Items.Count; i++)
                {
                    name = list.Name + ".Items";
                    list.Items[i] = resources.GetString(name + i.ToString()) ?? list.Items[i];
                }
            }
        }

        private static void Loading(DataGridView dgv, ComponentResourceManager resources)
        {
            if (dgv.Columns.Count > 0)
            {
                foreach (DataGridViewColumn dgvc in dgv.Columns)
                {
                    // Columns are keyed by their Name, like controls; a grid with no columns is
                    // left alone.
                    resources.ApplyResources(dgvc, dgvc.Name);
                }
            }
        }

        private static void Loading(ComboBox cob, ComponentResourceManager resources)
        {
            if (cob.Items.Count > 0)
            {
                // A combo box named "SerialportNO" is left untouched, so its items keep whatever
                // the code put there.
                if (cob.Name == "SerialportNO")
                    return;

                // Uses the ListBox overload's key scheme; GetString returns null for a missing
                // key, and the ?? then keeps the current item.
                string name = cob.Name + ".Items";
                cob.Items[0] = resources.GetString(name) ?? cob.Items[0];
                for (int i = 1; i < cob.Items.Count; i++)
                {
                    name = cob.Name + ".Items";
                    cob.Items[i] = resources.GetString(name + i.ToString()) ?? cob.Items[i];
                }
            }
        }

        /// <summary>
        /// Applies the item's resources, then recurses through drop-down children at any depth,
        /// passing them on as ToolStripItem.
        /// </summary>
        private static void Loading(ToolStripItem item, ComponentResourceManager resources)
        {
            resources.ApplyResources(item, item.Name);
            if (item is ToolStripDropDownItem)
            {
                ToolStripDropDownItem newItem = item as ToolStripDropDownItem;
                if (newItem.DropDownItems.Count > 0)
                {
                    foreach (ToolStripItem item2 in newItem.DropDownItems)
                    {
                        Loading(item2, resources);
                    }
                }
            }
        }

        private static void Loading(ToolStripMenuItem item, ComponentResourceManager resources)
        {
            // A null item, which arises when a non-menu item is cast with as, is skipped together
            // with any children.
            if (item != null)
            {
                resources.ApplyResources(item, item.Name);
                ToolStripMenuItem newItem = item;
                if (newItem.DropDownItems.Count > 0)
                {
                    foreach (ToolStripItem item2 in newItem.DropDownItems)
                    {
                        // Children that are not ToolStripMenuItem, such as separators, become null
                        // here and are skipped.
                        Loading(item2 as ToolStripMenuItem, resources);
                    }
                }
            }
        }
    }
}
