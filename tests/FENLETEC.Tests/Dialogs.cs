/*
 * Helper that answers the windows a tested job opens while the test thread drives that job. A
 * WinForms timer looks over the open forms every 150 ms, on the UI thread, whenever modal loops
 * pump messages. Message boxes get the answer passed to the constructor, and their text is kept in
 * Messages. Other forms go to the first action registered with On for a matching type. A form is
 * handled once, tracked in done, and a failing action is logged to Messages and its form closed.
 * Disposing stops the timer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace FENLETEC.Tests
{
    /// <summary>
    /// Answers the dialogs a job opens: the action of the first matching type runs once per
    /// form; message boxes are answered (No unless told otherwise) and their texts kept.
    /// </summary>
    internal sealed class Dialogs : IDisposable
    {
        readonly Timer timer = new Timer { Interval = 150 };
        readonly List<KeyValuePair<Type, Action<Form>>> actions = new List<KeyValuePair<Type, Action<Form>>>();
        readonly HashSet<Form> done = new HashSet<Form>();
        public readonly List<string> Messages = new List<string>();

        public Dialogs On<T>(Action<T> act) where T : Form
        {
            // Matching uses IsInstanceOfType in registration order, so a handler for a base type
            // also catches its subclasses and the first match wins.
            actions.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => act((T)f)));
            return this;
        }

        public Dialogs(DialogResult answer = DialogResult.No)
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form f in new ArrayList(Application.OpenForms))
                {
                    // Hidden forms are skipped until shown, and done keeps a form that is still
                    // closing from being answered twice.
                    if (!f.Visible || done.Contains(f))
                        continue;
                    // With no match, FirstOrDefault returns a default pair whose Value is null, so
                    // the else branch below skips such forms.
                    var a = actions.FirstOrDefault(x => x.Key.IsInstanceOfType(f));
                    if (f.GetType().Name.Contains("MessageBox"))
                    {
                        done.Add(f);
                        // The text comes from the private msgbox_text field when the message box
                        // type has one, and falls back to the window caption otherwise.
                        Messages.Add(f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f) as string ?? f.Text);
                        f.DialogResult = answer;
                        f.Close();
                    }
                    else if (a.Value != null)
                    {
                        done.Add(f);
                        // Closing the form after a failure ends its modal loop, so the test goes
                        // on to its asserts instead of hanging on an open window.
                        try { a.Value(f); }
                        catch (Exception ex) { Messages.Add(ex.ToString()); f.Close(); }
                    }
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
