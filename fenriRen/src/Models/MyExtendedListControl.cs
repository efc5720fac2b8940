/*
 * Walks backwards or forwards through an ordered list of ids and moves the stored current id one
 * step per call. The constructor stores the list it is given by reference, and Ids returns that
 * same list, so outside changes to it change where navigation goes. Reaching either end throws
 * instead of wrapping around.
 */
using System;
using System.Collections.Generic;

namespace fenriRen.Models
{
	/// <summary>
	/// Zum Verschieben des Datensatzes innerhalb eines Registers.
	/// </summary>
	public class MyExtendedListControl
	{
		private string currentId;
		public string CurrentId
		{
			get
			{
				return currentId;
			}
		}

		public string FilterFieldOid { get; set; }

		private readonly List<string> ids;
		public List<string> Ids
		{
			get
			{
				return this.ids;
			}
		}

		public MyExtendedListControl(string currentId, List<string> ids)
		{
			this.currentId = currentId;
			this.ids = ids;
		}

		/// <summary>
		/// Uses the first occurrence, so with duplicate ids every step starts from the first match.
		/// </summary>
		private int GetIndexOfCurrentId()
		{
			if (!this.ids.Contains(this.currentId))
			{
				throw new Exception("Value nox exist");
			}
			return this.ids.IndexOf(this.currentId);
		}

		public string GetPreviousId()
		{
			var index = this.GetIndexOfCurrentId();
			// Index 0 is the first id; when this throws, the current id stays unchanged.
			if (index <= 0)
			{
				throw new Exception("Erster Datensatz erreicht.");
			}
			this.currentId = this.ids[index - 1];
			return this.currentId;
		}

		public string GetNextId()
		{
			var index = this.GetIndexOfCurrentId();
			// Example: with three ids and the current id at index 2, Count - 1 is 2, so this
			// throws instead of reading past the end.
			if (index >= (this.ids.Count - 1))
			{
				throw new Exception("Letzter Datensatz erreicht.");
			}
			this.currentId = this.ids[index + 1];
			return this.currentId;
		}

	}
}
