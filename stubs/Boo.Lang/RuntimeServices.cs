// Stand-in for the Boo runtime's RuntimeServices, as the scripts converted from UnityScript call it:
// equality of boxed values, unboxing of any boxed number, and string-plus-value addition.
using System;

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		/// <summary>Numbers compare by value whatever their boxed types; other values by Equals.</summary>
		public static bool EqualityOperator(object lhs, object rhs)
		{
			if (lhs == rhs) return true;
			if (lhs == null || rhs == null) return false;
			if (IsNumber(lhs) && IsNumber(rhs)) return Convert.ToDouble(lhs) == Convert.ToDouble(rhs);
			return lhs.Equals(rhs);
		}

		static bool IsNumber(object o) { return o is IConvertible && !(o is string) && !(o is bool) && !(o is char); }

		public static int UnboxInt32(object value) { return Convert.ToInt32(value); }
		public static float UnboxSingle(object value) { return Convert.ToSingle(value); }

		/// <summary>A string on either side joins the two as text, as UnityScript's + does.</summary>
		public static object op_Addition(string lhs, object rhs) { return lhs + rhs; }
		public static object op_Addition(object lhs, string rhs) { return lhs + rhs; }
	}
}
