// Stand-in for UnityScript.Lang.Array (UnityScript's growable array): Push, Pop of the last item, length.
using System.Collections.Generic;

namespace UnityScript.Lang {

	public class Array {
		List<object> items = new List<object>();

		public int length {
			get { return items.Count; }
		}

		public void Push (object value) {
			items.Add(value);
		}

		public object Pop () {
			object last = items[items.Count - 1];
			items.RemoveAt(items.Count - 1);
			return last;
		}
	}
}
