// Stand-in for the commercial skin and report library: only what Program.cs calls; draws no skins.
using System.Collections.Generic;
using System.IO;
namespace DevExpress.UserSkins {
    public static class BonusSkins {
        /// <summary>
        /// This stub registers nothing, whereas the library's method adds its bonus skins to the
        /// skins that can be chosen by name.
        /// </summary>
        public static void Register() { }
    }
}
namespace DevExpress.Skins {
    public static class SkinManager {
        public static void EnableFormSkins() { }
    }
}
namespace DevExpress.LookAndFeel {
    public enum LookAndFeelStyle { Skin }
    public class UserLookAndFeel {
        public static UserLookAndFeel Default = new UserLookAndFeel();
        public bool UseWindowsXPTheme;
        public LookAndFeelStyle Style;
        public string SkinName;
    }
}
namespace DevExpress.XtraReports.Templates {
    public class Template {
        public string Name;
        public static Template CreateTemplateFromArchive(Stream stream) {
            return new Template { Name = new StreamReader(stream).ReadLine() ?? throw new InvalidDataException() };
        }
    }
}
namespace DevExpress.XtraReports.Extensions {
    public abstract class ReportTemplateExtension {
        public static List<ReportTemplateExtension> GlobalExtensions = new List<ReportTemplateExtension>();
        public static void RegisterExtensionGlobal(ReportTemplateExtension extension) {
            GlobalExtensions.Add(extension);
        }
        public abstract IEnumerable<Templates.Template> GetTemplates();
    }
}
