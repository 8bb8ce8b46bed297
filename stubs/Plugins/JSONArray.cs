/*
 * Replacement for the JSON reader plug-in: a JSON array.
 */
namespace SimpleJSON
{
	public class JSONArray : JSONNode
	{
		public int Count { get { return element.Value.GetArrayLength(); } }

		public JSONNode this[int index]
		{
			get { return new JSONNode { element = element.Value[index] }; }
		}
	}
}
