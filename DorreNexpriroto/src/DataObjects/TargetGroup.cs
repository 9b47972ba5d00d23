/*
 * Target group record; @public lets the field be named after a keyword.
 */
namespace DorreNex.priroto.DataObjects {
	public class TargetGroup
	{
		public bool active;
		public string group_name;
		public string group_no;
		public int id;
		public string @public;
		public string type;
	}
}
