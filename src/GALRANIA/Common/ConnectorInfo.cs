/*
 * Pairs a connector name with its Guid; ToString and CompareTo both use the name, so sorting
 * orders by name.
 */
using System;

namespace GALRANIA.Common
{
	//==============================================================================

	internal class ConnectorInfo : IComparable
	{
		//--- Methods -------------------------------------------------------------

		internal ConnectorInfo(string name, Guid guid)
		{
			Name = name;
			Guid = guid;
		}

		//--- IComparable members -------------------------------------------------

		public override string ToString()
		{
			return Name;
		}

		public int CompareTo(object obj)
		{
			// Uses culture-sensitive string comparison against any object's ToString text, so obj
			// must not be null.
			return ToString().CompareTo(obj.ToString());
		}

		//--- Data members --------------------------------------------------------

		internal readonly string Name;
		internal readonly Guid Guid;
	}
}
