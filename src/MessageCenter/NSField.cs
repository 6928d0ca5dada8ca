/*
 * Base for fields that turn a mail into one piece of a generated name; subclasses override
 * Generate, and the base yields empty text. Equality and hashing both use only the runtime type,
 * Name and Mask, so they agree.
 */
using Redemption;

namespace MessageCenter
{
	public abstract class NSField
	{
		string m_name;
		string m_mask;
		bool m_singleUsed;

		public NSField(string name, string mask, bool singleused)
		{
			m_name = name;
			m_mask = mask;
			m_singleUsed = singleused;
		}

		public string Name
		{
			get { return m_name; }
		}

		public bool SingleUsed
		{
			get { return m_singleUsed; }
		}

		public string Mask
		{
			get { return m_mask; }
		}

		public virtual string Generate(RDOMail mail)
		{
			return string.Empty;
		}

		public override string ToString()
		{
			return Name;
		}

		public override bool Equals(object o)
		{
			if (GetType() != o.GetType())
			{
				return false;
			}

			NSField right = o as NSField;
			return right.Name == Name
				&& right.Mask == Mask;
		}

		public override int GetHashCode()
		{
			return (GetType().FullName + Name + Mask).GetHashCode();
		}

		/// <summary>
		/// Does nothing in the base; subclasses may override it.
		/// </summary>
		public virtual void ResetState()
		{ }
	}
}
