using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace JinxBot.Gui.Common.Components
{
	/// <summary>
	/// This describes one property of a PropertyBag: its name, type, and the category and
	/// description a PropertyGrid shows for it.
	/// </summary>
	public class PropertySpec
	{
		private string m_name;
		internal Type m_type;
		internal string m_category;
		internal string m_description;

		public PropertySpec(string name, Type type, string category, string description)
		{
			m_name = name;
			m_type = type;
			m_category = category;
			m_description = description;
		}

		public string Name
		{
			get { return m_name; }
		}
	}

	/// <summary>
	/// This carries the property being read or written and its value. A GetValue handler sets
	/// Value; a SetValue handler reads it.
	/// </summary>
	public class PropertySpecEventArgs : EventArgs
	{
		private PropertySpec m_property;
		private object m_value;

		public PropertySpecEventArgs(PropertySpec property, object value)
		{
			m_property = property;
			m_value = value;
		}

		public PropertySpec Property
		{
			get { return m_property; }
		}

		public object Value
		{
			get { return m_value; }
			set { m_value = value; }
		}
	}

	public delegate void PropertySpecEventHandler(object sender, PropertySpecEventArgs e);

	/// <summary>
	/// This is an object whose properties are the specs in Properties. It describes itself to a
	/// PropertyGrid, which reads every value through GetValue and writes every edit through
	/// SetValue, so the values live wherever the handlers keep them.
	/// </summary>
	public class PropertyBag : ICustomTypeDescriptor
	{
		private List<PropertySpec> m_properties = new List<PropertySpec>();

		public event PropertySpecEventHandler GetValue;
		public event PropertySpecEventHandler SetValue;

		public List<PropertySpec> Properties
		{
			get { return m_properties; }
		}

		/// <summary>
		/// This shows one spec to the grid. Its type supplies the converter and editor, as for
		/// an ordinary property of that type.
		/// </summary>
		private class PropertySpecDescriptor : PropertyDescriptor
		{
			private PropertyBag m_bag;
			private PropertySpec m_spec;

			public PropertySpecDescriptor(PropertyBag bag, PropertySpec spec)
				: base(spec.Name, new Attribute[] { new CategoryAttribute(spec.m_category), new DescriptionAttribute(spec.m_description) })
			{
				m_bag = bag;
				m_spec = spec;
			}

			public override Type ComponentType
			{
				get { return typeof(PropertyBag); }
			}

			public override bool IsReadOnly
			{
				get { return false; }
			}

			public override Type PropertyType
			{
				get { return m_spec.m_type; }
			}

			public override bool CanResetValue(object component)
			{
				return false;
			}

			public override void ResetValue(object component)
			{
			}

			public override bool ShouldSerializeValue(object component)
			{
				return false;
			}

			public override object GetValue(object component)
			{
				PropertySpecEventArgs e = new PropertySpecEventArgs(m_spec, null);
				if (m_bag.GetValue != null)
					m_bag.GetValue(m_bag, e);
				return e.Value;
			}

			public override void SetValue(object component, object value)
			{
				if (m_bag.SetValue != null)
					m_bag.SetValue(m_bag, new PropertySpecEventArgs(m_spec, value));
			}
		}

		#region ICustomTypeDescriptor
		PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties(Attribute[] attributes)
		{
			PropertyDescriptor[] props = new PropertyDescriptor[m_properties.Count];
			for (int i = 0; i < props.Length; i++)
				props[i] = new PropertySpecDescriptor(this, m_properties[i]);
			return new PropertyDescriptorCollection(props);
		}

		PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
		{
			return ((ICustomTypeDescriptor)this).GetProperties(new Attribute[0]);
		}

		object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor pd)
		{
			return this;
		}

		AttributeCollection ICustomTypeDescriptor.GetAttributes()
		{
			return TypeDescriptor.GetAttributes(this, true);
		}

		string ICustomTypeDescriptor.GetClassName()
		{
			return TypeDescriptor.GetClassName(this, true);
		}

		string ICustomTypeDescriptor.GetComponentName()
		{
			return TypeDescriptor.GetComponentName(this, true);
		}

		TypeConverter ICustomTypeDescriptor.GetConverter()
		{
			return TypeDescriptor.GetConverter(this, true);
		}

		EventDescriptor ICustomTypeDescriptor.GetDefaultEvent()
		{
			return TypeDescriptor.GetDefaultEvent(this, true);
		}

		PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty()
		{
			return null;
		}

		object ICustomTypeDescriptor.GetEditor(Type editorBaseType)
		{
			return TypeDescriptor.GetEditor(this, editorBaseType, true);
		}

		EventDescriptorCollection ICustomTypeDescriptor.GetEvents(Attribute[] attributes)
		{
			return TypeDescriptor.GetEvents(this, attributes, true);
		}

		EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
		{
			return TypeDescriptor.GetEvents(this, true);
		}
		#endregion
	}
}
