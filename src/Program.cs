/*
 * Starts a skinned report designer window holding a new report, after registering a template
 * source that reads template archives from a Templates folder beside the executable. Main sets
 * skinning and visual styles before any form exists, registers the extension globally, then runs
 * the message loop on that window.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.XtraReports.Extensions;
using DevExpress.XtraReports.Templates;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
namespace ReportDesigner {
    static class Program {
        [STAThread]
        static void Main() {
            // Skins are registered and form skinning enabled before MainForm is built, so the
            // window is created with the skin settings already applied.
            BonusSkins.Register();
            SkinManager.EnableFormSkins();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            UserLookAndFeel.Default.UseWindowsXPTheme = false;

            UserLookAndFeel.Default.Style = LookAndFeelStyle.Skin;
            UserLookAndFeel.Default.SkinName = "Black";

            // Registered before the designer window is created, so any template request from it
            // reaches this extension.
            ReportTemplateExtension.RegisterExtensionGlobal(new CustomReportTemplateExtension());

            MainForm f = new MainForm();
            //Create new Report object
            f.CreateNewReport();
            Application.Run(f);
        }
    }

    public class CustomReportTemplateExtension : ReportTemplateExtension {
        public override IEnumerable<Template> GetTemplates() {
            List<Template> templates = new List<Template>();
            // Directory.GetFiles throws if the Templates folder beside the executable is missing,
            // and a file in it that is not a template archive is skipped.
            string[] templateFiles = Directory.GetFiles(
                Path.Combine(Application.StartupPath, "Templates"));
            foreach (string filePath in templateFiles) {
                // Each file is read whole into memory, so its file handle is closed before parsing
                // starts.
                using (Stream stream =
                    new MemoryStream(File.ReadAllBytes(filePath))) {
                    try {
                        Template template =
                            Template.CreateTemplateFromArchive(stream);
                        templates.Add(template);
                    } catch (Exception) { }
                }
            }
            // An empty list comes back when the folder is empty or no file parses as a template.
            return templates;
        }
    }
}
