/*
 * Gives the tests reflection access to the forms' private fields and methods, answers modal
 * dialogs from a timer while a test action blocks in them, and collects the message box texts.
 * ProgramTest builds on it to start the program in a fresh working folder, click the canvas and
 * dispose every form afterwards, so each test begins and ends with no forms open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GarmeDor.xySystem;

namespace xySystem.Tests
{
    /// <summary>
    /// Reaches the forms' own controls and handlers, and answers the modal dialogs they open.
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// Instance members of any visibility.
        /// </summary>
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Field<T>(object target, string name)
        {
            // GetField on a derived type does not return private fields declared on a base type,
            // so each type from the runtime type upward is searched with DeclaredOnly and the most
            // derived match wins.
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, All | BindingFlags.DeclaredOnly);
                if (field != null)
                {
                    return (T)field.GetValue(target);
                }
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        public static object Call(object target, string name, params object[] args)
        {
            // The first method with the given name and parameter count is taken, so overloads of
            // equal count are not told apart; First throws if none matches.
            MethodInfo method = target.GetType().GetMethods(All).First(m => m.Name == name && m.GetParameters().Length == args.Length);
            try
            {
                return method.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                // The handler's own exception is rethrown in place of the reflection wrapper, so
                // tests see its real type.
                throw e.InnerException;
            }
        }

        /// <summary>
        /// Runs the action while every modal dialog that opens is answered with the given result;
        /// returns the texts of the message boxes that were shown.
        /// </summary>
        public static List<string> Answering(DialogResult answer, Action action, Action<Form> fill = null)
        {
            List<string> shown = new List<string>();
            // Forms open before the action starts are never answered.
            HashSet<Form> before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // A Forms timer ticks on the UI thread, so it keeps firing inside the message loop of
            // a modal dialog the action opens and blocks on.
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                List<Form> dialogs = Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f) && f.Visible && f.Modal).ToList();
                // Message boxes are recognised by a type name containing "MessageBox".
                List<Form> messageBoxes = dialogs.Where(f => f.GetType().Name.Contains("MessageBox")).ToList();
                foreach (Form form in messageBoxes)
                {
                    // The box's own text and all its child controls' texts, joined with spaces.
                    shown.Add(string.Join(" ", Texts(form)));
                    form.DialogResult = answer;
                }
                if (messageBoxes.Count > 0)
                {
                    // When message boxes were answered, other dialogs wait for a later tick.
                    return;
                }
                foreach (Form form in dialogs)
                {
                    if (fill != null)
                    {
                        // A fill action such as ChooseFile completes the dialog itself; without
                        // one the dialog is closed with the given answer.
                        fill(form);
                    }
                    else
                    {
                        form.DialogResult = answer;
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Stopped and disposed in finally, so an action that throws leaves no timer
                // running.
                timer.Stop();
                timer.Dispose();
            }
            return shown;
        }

        /// <summary>
        /// For Answering: types the path into a file dialog and presses its Save/Open button.
        /// </summary>
        public static Action<Form> ChooseFile(string path)
        {
            return delegate (Form form)
            {
                List<Control> controls = Descendants(form).ToList();
                // The file name box is the first ComboBox of exactly that type, excluding
                // subclasses, with DropDown style.
                ComboBox fileName = controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox));
                fileName.Text = path;
                controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            };
        }

        /// <summary>
        /// Depth first, each control before its own children.
        /// </summary>
        private static IEnumerable<Control> Descendants(Control control)
        {
            foreach (Control child in control.Controls)
            {
                yield return child;
                foreach (Control grandChild in Descendants(child))
                {
                    yield return grandChild;
                }
            }
        }

        /// <summary>
        /// The control's own text comes first, then its children's texts depth first.
        /// </summary>
        private static IEnumerable<string> Texts(Control control)
        {
            yield return control.Text;
            foreach (Control child in control.Controls)
            {
                foreach (string text in Texts(child))
                {
                    yield return text;
                }
            }
        }

        public static List<T> Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().ToList();
        }

        public static void CloseAll()
        {
            // The list is copied first because disposing a form removes it from
            // Application.OpenForms.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
        }
    }

    /// <summary>
    /// Starts the program as Program.Main does, in a fresh working folder.
    /// </summary>
    public abstract class ProgramTest : WorkingFolderTest
    {
        protected readonly frmMain MainForm;

        protected ProgramTest()
        {
            // Forms left over from an earlier test are disposed first.
            Ui.CloseAll();
            MainForm = new frmMain();
            if (!MainForm.InitializeForm(WorkingFolder))
            {
                // A failed start-up aborts the test with the program's error details.
                throw new InvalidOperationException(MainForm.error.Details + " " + MainForm.error.Technical);
            }
            // DoEvents lets the forms opened at start-up handle their pending messages before the
            // test runs.
            Application.DoEvents();
        }

        /// <summary>
        /// A user's click at client pixel (x, y) on the canvas.
        /// </summary>
        protected static void ClickCanvas(frmXySystem canvas, int x, int y)
        {
            Ui.Call(canvas, "frmXySystem_MouseClick", canvas, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        protected frmXySystem Canvas
        {
            // Single throws unless exactly one canvas is open.
            get { return Ui.Open<frmXySystem>().Single(); }
        }

        public override void Dispose()
        {
            // Forms are disposed before the main form, and the working folder is deleted last.
            Ui.CloseAll();
            MainForm.Dispose();
            base.Dispose();
        }
    }
}
