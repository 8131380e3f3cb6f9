using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace XPControls
{
    /// <summary>A combo box with a caption label that can list the members of an enum.</summary>
    public class XpComboBox : ComboBox
    {
        private readonly Caption _caption;
        private Type _enumDataSource;

        public XpComboBox()
        {
            _caption = new Caption(this);
        }

        public string Label
        {
            get { return _caption.Text; }
            set { _caption.Text = value; }
        }

        public string LabelArabic
        {
            get { return _caption.Arabic; }
            set { _caption.Arabic = value; }
        }

        public bool ChekForItemExists { get; set; }

        /// <summary>Puts an "All" entry, whose value is the string "All", before the enum members.</summary>
        public bool ShowUnselectedItem { get; set; }

        /// <summary>
        /// Lists the enum's members in declaration order, showing the Description text (or the name);
        /// SelectedValue is the boxed enum value. The first entry is selected.
        /// </summary>
        public Type EnumDataSource
        {
            get { return _enumDataSource; }
            set
            {
                _enumDataSource = value;
                List<KeyValuePair<string, object>> list = new List<KeyValuePair<string, object>>();
                if (ShowUnselectedItem) list.Add(new KeyValuePair<string, object>("All", "All"));
                foreach (FieldInfo member in value.GetFields(BindingFlags.Public | BindingFlags.Static))
                {
                    DescriptionAttribute description = (DescriptionAttribute)Attribute.GetCustomAttribute(member, typeof(DescriptionAttribute));
                    list.Add(new KeyValuePair<string, object>(description != null ? description.Description : member.Name, member.GetValue(null)));
                }
                DisplayMember = "Key";
                ValueMember = "Value";
                DataSource = list;
            }
        }
    }
}
