using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;

namespace PQA
{
    /// <summary>
    /// The forms' display texts, in one XML file beside the program: an element per form, holding
    /// the form's and its controls' Text by control name, and its promptInfo* and headerInfo*
    /// string fields by field name.
    /// </summary>
    public static class Language
    {
        public static readonly string strXmlFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "En.xml");
        /// <summary>
        /// Whether the language file was there when the program started.
        /// </summary>
        public static bool bExistEnXml = File.Exists(strXmlFile);

        private const BindingFlags fieldFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// Writes the form's current texts into the language file, replacing the form's element.
        /// </summary>
        public static void CreateFormInfo(Form form)
        {
            XDocument doc = File.Exists(strXmlFile) ? XDocument.Load(strXmlFile) : new XDocument(new XElement("Language"));
            XElement formInfo = new XElement(form.Name, new XElement(form.Name, form.Text));
            AddControlTexts(form, formInfo);
            foreach (FieldInfo field in form.GetType().GetFields(fieldFlags))
            {
                if (field.FieldType == typeof(string) && (field.Name.StartsWith("promptInfo") || field.Name.StartsWith("headerInfo")))
                {
                    formInfo.Add(new XElement(field.Name, field.GetValue(form)));
                }
            }
            XElement oldInfo = doc.Root.Element(form.Name);
            if (oldInfo != null)
            {
                oldInfo.Remove();
            }
            doc.Root.Add(formInfo);
            doc.Save(strXmlFile);
        }

        private static void AddControlTexts(Control parent, XElement formInfo)
        {
            foreach (Control control in parent.Controls)
            {
                if (control.Name != "" && control.Text != "")
                {
                    formInfo.Add(new XElement(control.Name, control.Text));
                }
                AddControlTexts(control, formInfo);
            }
        }

        /// <summary>
        /// Sets the form's texts from its element in the language file.
        /// </summary>
        public static void RefreshLanguage(Form form)
        {
            XElement formInfo = XDocument.Load(strXmlFile).Root.Element(form.Name);
            if (formInfo == null)
            {
                return;
            }
            foreach (XElement text in formInfo.Elements())
            {
                string name = text.Name.LocalName;
                FieldInfo field = form.GetType().GetField(name, fieldFlags);
                if (name == form.Name)
                {
                    form.Text = text.Value;
                }
                else if (field != null && field.FieldType == typeof(string))
                {
                    field.SetValue(form, text.Value);
                }
                else
                {
                    foreach (Control control in form.Controls.Find(name, true))
                    {
                        control.Text = text.Value;
                    }
                }
            }
        }
    }
}
