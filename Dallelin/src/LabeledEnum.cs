/*
 * Wraps an enum value of type T with a display label. Subclasses supply a default value and a list
 * of labels indexed by the enum's integer value. Equality, hashing and implicit conversion all use
 * the stored value.
 */
using System;
using System.Collections.Generic;

namespace Dallelin
{
	public abstract class LabeledEnum<T>
	{
		readonly T value;
		
		public abstract T Default
		{
			get;
		}
		
		protected abstract IList<string> Labels
		{
			get;
		}
		
		public static implicit operator T(LabeledEnum<T> target)
		{
			return target.value;
		}
		
		public static bool operator ==(LabeledEnum<T> lhs, LabeledEnum<T> rhs)
		{
			return lhs.value.Equals(rhs.value);
		}
		
		public static bool operator !=(LabeledEnum<T> lhs, LabeledEnum<T> rhs)
		{
			return !(lhs == rhs);
		}
		
		public sealed override bool Equals(object obj)
		{
			if (!(obj is LabeledEnum<T>))
				return false;
			return this == (LabeledEnum<T>)obj;
		}
		
		public sealed override int GetHashCode()
		{
			return value.GetHashCode();
		}
		
		public sealed override string ToString()
		{
			// The label is found by the value's integer, so Labels must follow the enum's
			// numbering from zero.
			return Labels[(int)(object)value];
		}
		
		protected LabeledEnum(T value)
		{
			this.value = Enum.IsDefined(typeof(T), value) ? value : Default;
		}
		
		protected LabeledEnum(string label)
		{
			int index = Labels.IndexOf(label);
			// A missing label gives -1 and falls back to Default. A label found at index 2 becomes
			// the member numbered 2.
			value = index == -1 ? Default : (T)(object)index;
		}
	}
}
