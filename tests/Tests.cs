/*
 * Runs the designer through its entry point and checks what its list shows, then checks the
 * template names an extension reads from the shipped files.
 */
using ReportDesigner;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
public class DesignerTests {
    [Fact]
    public void StartShowsNewReportAndTemplates() {
        string[] items = null;
        // Runs once the entry point's message loop goes idle; it copies the first form's list
        // entries, then exits the loop so Invoke returns.
        Application.Idle += (sender, e) => {
            items = ((ListBox)Application.OpenForms[0].Controls[0]).Items.Cast<string>().ToArray();
            Application.Exit();
        };
        typeof(MainForm).Assembly.EntryPoint.Invoke(null, null);
        Assert.Equal("Report1", items[0]);
        Assert.Equal(3, items.Length);
    }

    [Fact]
    public void ReadsShippedTemplates() {
        // The empty file is not among the expected names, so it must yield no template.
        File.WriteAllText(Path.Combine(Application.StartupPath, "Templates", "Empty.rep"), "");
        Assert.Equal(new[] { "Invoice", "Letter" },
            new CustomReportTemplateExtension().GetTemplates().Select(t => t.Name).OrderBy(n => n));
    }
}
