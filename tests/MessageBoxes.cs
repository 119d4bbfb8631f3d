using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CyroDor.Tests
{
    /// <summary>
    /// Closes the message boxes the program shows while an action runs, and gives their captions.
    /// </summary>
    internal static class MessageBoxes
    {
        public static List<string> Closed(Action action)
        {
            var captions = new List<string>();
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        captions.Add(box.Text);
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return captions;
        }
    }
}
