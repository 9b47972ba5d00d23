/*
 * Recursive tree node whose children list holds nodes of the same type.
 */
using System.Collections.Generic;


namespace DorreNex.priroto.DataObjects {
	public class SalesOrgNode
	{
		public List<SalesOrgNode> children;
		public bool deleted;
		public int id;
		public string name;
		public string type;
	}
}
