using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Test helper: answers the windows that the code under test opens, and reads private members.
    /// </summary>
    internal static class Dialogs
    {
        /// <summary>
        /// Runs action; each window that opens meanwhile is handed to answer, then closed: a modal
        /// one with the answer as its DialogResult. Returns each window's title and message box text.
        /// </summary>
        public static List<string> Answer(Action action, Func<Form, DialogResult> answer)
        {
            List<string> seen = new List<string>();
            List<Form> before = new List<Form>();
            foreach (Form form in Application.OpenForms)
            {
                before.Add(form);
            }
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (before.Contains(form) || !form.Visible)
                    {
                        continue;
                    }
                    before.Add(form);
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    seen.Add(form.Text + ": " + (text == null ? form.GetType().Name : text.GetValue(form)));
                    DialogResult result;
                    try
                    {
                        result = answer(form);
                    }
                    catch (Exception e)
                    {
                        seen.Add("answer failed: " + e);
                        result = DialogResult.Cancel;
                    }
                    if (form.Modal)
                    {
                        form.DialogResult = result;
                    }
                    else
                    {
                        form.Close();
                    }
                    break;
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return seen;
        }

        /// <summary>
        /// Answers Mono's file dialog: types the path into its file name box and accepts it.
        /// </summary>
        public static DialogResult PickFile(Form dialog, string path)
        {
            foreach (Control child in dialog.Controls)
            {
                if (child.GetType() == typeof(ComboBox) && ((ComboBox)child).DropDownStyle == ComboBoxStyle.DropDown)
                {
                    child.Text = path;
                }
            }
            dialog.AcceptButton.PerformClick();
            return DialogResult.OK;
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        public static object Call(object target, string method, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }
    }
}
