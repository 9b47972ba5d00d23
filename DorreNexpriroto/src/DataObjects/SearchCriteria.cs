/*
 * Field and value filter whose limit and offset can stay null.
 */
namespace DorreNex.priroto.DataObjects {
	public class SearchCriteria
	{
		public string field;
		public int? limit;
		public int? offset;
		public string value;
	}
}
