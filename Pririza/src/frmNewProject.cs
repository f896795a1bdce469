/*
 * A fixed-size modal dialog that asks for a project name, a parent folder and a project class,
 * then builds the project object from them. The caller supplies the class list. Each entry stays a
 * Type, and the combo box shows it by its Name. The OK handler closes the dialog only after
 * ValidationMessage returns null. The caller should call CreateProject only after ShowDialog has
 * returned OK, as frmPririza.NewProject does.
 */
using Pririza.Project;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Pririza
{
    /// <summary>
    /// New Project: a name, a location and a project type (WinFormsProject or an extension's).
    /// </summary>
    public class frmNewProject : Form
    {
        internal TextBox txtName = new TextBox();
        internal TextBox txtLocation = new TextBox();
        /// <summary>
        /// DisplayMember "Name" makes each Type item appear by its short class name rather than its
        /// full name.
        /// </summary>
        private ComboBox cmbType = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Name" };

        public frmNewProject(List<Type> projectTypes)
        {
            Text = KGlobalizer.NEW_PROJECT.Replace("&", string.Empty);
            ClientSize = new Size(460, 150);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            // The location starts at the user's Documents folder, and the Browse dialog opens
            // there.
            txtLocation.Text = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            projectTypes.ForEach(t => cmbType.Items.Add(t));
            // Selection is matched by Type identity against the items added just above.
            cmbType.SelectedItem = typeof(WinFormsProject);
            Button browse = new Button { Text = KGlobalizer.BROWSE, Location = new Point(370, 42), Width = 80 };
            browse.Click += (s, e) =>
            {
                // The using disposes the folder dialog each time, and the dialog opens at whatever
                // location is typed now.
                using (FolderBrowserDialog dialog = new FolderBrowserDialog { SelectedPath = txtLocation.Text })
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        txtLocation.Text = dialog.SelectedPath;
                    }
                }
            };
            Button ok = new Button { Text = KGlobalizer.OK, Location = new Point(290, 115), Width = 75 };
            // Setting DialogResult on a modal form closes it, so the early return keeps the dialog
            // open with the typed values unchanged.
            ok.Click += (s, e) =>
            {
                string message = ValidationMessage();
                if (message != null)
                {
                    MessageBox.Show(this, message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                DialogResult = DialogResult.OK;
            };
            // The preset DialogResult closes the dialog without running any validation.
            Button cancel = new Button { Text = KGlobalizer.CANCEL, DialogResult = DialogResult.Cancel, Location = new Point(375, 115), Width = 75 };
            AddRow(KGlobalizer.PROJECT_NAME, txtName, 12);
            AddRow(KGlobalizer.PROJECT_LOCATION, txtLocation, 44);
            AddRow(KGlobalizer.PROJECT_TYPE, cmbType, 76);
            Controls.AddRange(new Control[] { browse, ok, cancel });
            // Enter clicks ok, so keyboard confirmation passes through the same validation. Esc
            // clicks cancel.
            AcceptButton = ok;
            CancelButton = cancel;
        }

        private void AddRow(string label, Control control, int top)
        {
            // The label sits 3 pixels lower than its control so its text lines up with the box,
            // for example at 15 for the name row at 12.
            Controls.Add(new Label { Text = label, Location = new Point(10, top + 3), AutoSize = true });
            control.Location = new Point(120, top);
            control.Width = 240;
            Controls.Add(control);
        }

        /// <summary>
        /// The message that keeps the dialog open: no name, no location, or a project already
        /// there; null when all is well.
        /// </summary>
        internal string ValidationMessage()
        {
            // A name made only of spaces counts as empty.
            if (string.IsNullOrWhiteSpace(txtName.Text))
            {
                return KGlobalizer.MSG_ENTER_PROJECT_NAME;
            }
            if (string.IsNullOrWhiteSpace(txtLocation.Text))
            {
                return KGlobalizer.MSG_ENTER_PROJECT_LOCATION;
            }
            // This builds the same folder path that CreateProject uses, for example location
            // C:\Docs and name App give C:\Docs\App.
            if (Directory.Exists(Path.Combine(txtLocation.Text, txtName.Text)))
            {
                return KGlobalizer.MSG_PROJECT_EXISTS;
            }
            return null;
        }

        /// <summary>
        /// A project of the chosen type in a folder of its name at the location.
        /// </summary>
        internal ProjectBase CreateProject()
        {
            // The selected class needs a public parameterless constructor for
            // Activator.CreateInstance.
            ProjectBase project = (ProjectBase)Activator.CreateInstance((Type)cmbType.SelectedItem);
            project.ProjectDirectory = Path.Combine(txtLocation.Text, txtName.Text);
            // The project file takes the project's name plus the project extension inside its own
            // folder, for example C:\Docs\App\App followed by PririzaCore.FileExtensions.PROJECT.
            project.ProjectFile = Path.Combine(project.ProjectDirectory, txtName.Text + PririzaCore.FileExtensions.PROJECT);
            project.Properties.Name = txtName.Text;
            project.Properties.Title = txtName.Text;
            return project;
        }
    }
}
