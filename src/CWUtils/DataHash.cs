using System;
using System.Collections.Generic;
using System.Reflection;

namespace CWUtils
{
	/// <summary>
	/// 按字段名建索引的配置表
	/// </summary>
	/// <typeparam name="MetaT"></typeparam>
	public class DataHash<MetaT> : ConfigLoader<MetaT> where MetaT : new()
	{
		Dictionary<object, MetaT> m_units = new Dictionary<object, MetaT>();
		DataKey m_key;

		public DataHash(string keyFieldName)
		{
			m_key = new DataKey(typeof(MetaT), keyFieldName);
		}

		public MetaT GetUnit(object key, bool silent = false)
		{
			MetaT unit;
			if (key != null && m_units.TryGetValue(m_key.Normalize(key), out unit))
			{
				return unit;
			}

			if (!silent)
			{
				Debugger.LogError("data : " + typeof(MetaT) + " has no unit " + key);
			}
			return default(MetaT);
		}

		public bool ContainsKey(object key)
		{
			return key != null && m_units.ContainsKey(m_key.Normalize(key));
		}

		public Dictionary<object, MetaT> GetUnits()
		{
			return m_units;
		}

		public int Count
		{
			get { return m_units.Count; }
		}

		protected override bool OnGetUnit(MetaT metaUnit)
		{
			object key = m_key.GetValue(metaUnit);
			if (key == null)
			{
				return false;
			}
			// A later unit with the same key replaces the earlier one.
			m_units[key] = metaUnit;
			return true;
		}

		protected override void Clear()
		{
			m_units.Clear();
		}
	}

	/// <summary>
	/// 两级索引的配置表：第一个字段分组，第二个字段在组内索引
	/// </summary>
	/// <typeparam name="MetaT"></typeparam>
	public class DataDekeyHash<MetaT> : ConfigLoader<MetaT> where MetaT : new()
	{
		Dictionary<object, Dictionary<object, MetaT>> m_units = new Dictionary<object, Dictionary<object, MetaT>>();
		DataKey m_key1;
		DataKey m_key2;

		public DataDekeyHash(string keyFieldName1, string keyFieldName2)
		{
			m_key1 = new DataKey(typeof(MetaT), keyFieldName1);
			m_key2 = new DataKey(typeof(MetaT), keyFieldName2);
		}

		/// <summary>
		/// The group of the first key, or null when there is none.
		/// </summary>
		public Dictionary<object, MetaT> this[object key1]
		{
			get
			{
				Dictionary<object, MetaT> group;
				if (key1 != null && m_units.TryGetValue(m_key1.Normalize(key1), out group))
				{
					return group;
				}
				return null;
			}
		}

		protected override bool OnGetUnit(MetaT metaUnit)
		{
			object key1 = m_key1.GetValue(metaUnit);
			object key2 = m_key2.GetValue(metaUnit);
			if (key1 == null || key2 == null)
			{
				return false;
			}

			Dictionary<object, MetaT> group;
			if (!m_units.TryGetValue(key1, out group))
			{
				group = new Dictionary<object, MetaT>();
				m_units.Add(key1, group);
			}
			group[key2] = metaUnit;
			return true;
		}

		protected override void Clear()
		{
			m_units.Clear();
		}
	}

	/// <summary>
	/// Reads a key field or property of a config row and brings a looked-up key to the field's type,
	/// so that an int id finds a row keyed by uint or by an enum.
	/// </summary>
	class DataKey
	{
		PropertyInfo m_property;
		FieldInfo m_field;
		Type m_type;

		public DataKey(Type rowType, string name)
		{
			m_property = rowType.GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
			if (m_property != null)
			{
				m_type = m_property.PropertyType;
				return;
			}

			m_field = rowType.GetField(name, BindingFlags.Public | BindingFlags.Instance);
			if (m_field == null)
			{
				throw new ArgumentException("data : " + rowType + " has no key field " + name);
			}
			m_type = m_field.FieldType;
		}

		public object GetValue(object row)
		{
			object value = m_property != null ? m_property.GetValue(row, null) : m_field.GetValue(row);
			return value == null ? null : Normalize(value);
		}

		public object Normalize(object key)
		{
			if (key.GetType() == m_type)
			{
				return key;
			}

			try
			{
				if (m_type.IsEnum)
				{
					return Enum.ToObject(m_type, Convert.ChangeType(key, Enum.GetUnderlyingType(m_type)));
				}
				if (key is Enum)
				{
					key = Convert.ChangeType(key, Enum.GetUnderlyingType(key.GetType()));
				}
				return Convert.ChangeType(key, m_type);
			}
			catch (Exception)
			{
				// A key that can't take the field's type matches no row.
				return key;
			}
		}
	}
}
