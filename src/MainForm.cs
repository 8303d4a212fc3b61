/*
 * Shows a window whose only control is a list box filling the form; each CreateNewReport call
 * appends a numbered report name, then every template name from the globally registered
 * extensions, adding them again on every call.
 */
using DevExpress.XtraReports.Extensions;
using DevExpress.XtraReports.Templates;
using System.Windows.Forms;
namespace ReportDesigner {
    public class MainForm : Form {
        ListBox reports = new ListBox();
        int reportCount;

        public MainForm() {
            Text = "Report Designer";
            reports.Dock = DockStyle.Fill;
            Controls.Add(reports);
        }

        public void CreateNewReport() {
            // Pre-increment makes the first name Report1, the second Report2.
            reports.Items.Add("Report" + ++reportCount);
            foreach (ReportTemplateExtension extension in ReportTemplateExtension.GlobalExtensions) {
                foreach (Template template in extension.GetTemplates()) {
                    reports.Items.Add(template.Name);
                }
            }
        }
    }
}
