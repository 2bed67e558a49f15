using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace SQLabHost
{
    /// <summary>
    /// Answers the message boxes shown on this thread while it lives, as their user would: a WinForms
    /// timer, which the message box's own modal loop runs, finds the open modal form and closes it
    /// with the answer that aAnswer gives for its text. It needs no change to the code that asks:
    /// ShowMessage shows a plain MessageBox.
    /// </summary>
    public sealed class MessageBoxAnswer : IDisposable
    {
        private readonly Timer FTimer = new Timer { Interval = 50 };
        private readonly HashSet<Form> FAnswered = new HashSet<Form>();

        public MessageBoxAnswer(Func<string, DialogResult> aAnswer)
        {
            FTimer.Tick += delegate
            {
                foreach (Form lForm in Application.OpenForms.Cast<Form>().Where(f => f.Modal && FAnswered.Add(f)).ToArray())
                    lForm.DialogResult = aAnswer(TextOf(lForm));
            };
            FTimer.Start();
        }

        /// <summary>
        /// The question: Mono's message box keeps it in a private field; other forms give their caption.
        /// </summary>
        private static string TextOf(Form aForm)
        {
            FieldInfo lText = aForm.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return lText == null ? aForm.Text : (string)lText.GetValue(aForm);
        }

        public void Dispose()
        {
            FTimer.Dispose();
        }
    }
}
