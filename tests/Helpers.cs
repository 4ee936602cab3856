using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace VelvaBex.Tests
{
    static class Ui
    {
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Runs open, which shows a modal window, and hands that window to act from the window's own message loop.
        /// </summary>
        public static void WhenModal(Action open, Action<Form> act)
        {
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                Form modal = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Visible && !before.Contains(form));
                if (modal != null)
                {
                    timer.Stop();
                    act(modal);
                }
            };
            timer.Start();
            open();
            timer.Dispose();
        }
    }

    /// <summary>
    /// Each test runs with the templates folder that Templates uses, holding the shipped blank.template, and
    /// removes the files it makes and the default template it chose.
    /// </summary>
    public class TemplatesFolder : IDisposable
    {
        protected static readonly string Folder = Path.Combine(Application.StartupPath, "templates");
        readonly bool created = !Directory.Exists(Folder);
        readonly string[] before;
        readonly string defaultTemplate = Properties.Settings.Default.DefaultTemplateFilename;

        public TemplatesFolder()
        {
            Directory.CreateDirectory(Folder);
            before = Directory.GetFiles(Folder);
            string blank = Path.Combine(Folder, "blank.template");
            if (!File.Exists(blank))
            {
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "templates", "blank.template"), blank);
            }
        }

        protected string TemplateFile(string fileName)
        {
            return Path.Combine(Folder, fileName);
        }

        public void Dispose()
        {
            foreach (string file in Directory.GetFiles(Folder).Except(before))
            {
                File.Delete(file);
            }
            if (created)
            {
                Directory.Delete(Folder);
            }
            Properties.Settings.Default.DefaultTemplateFilename = defaultTemplate;
            Properties.Settings.Default.Save();
        }
    }
}
