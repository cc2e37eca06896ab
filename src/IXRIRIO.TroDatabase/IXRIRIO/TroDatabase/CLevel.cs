/*
 * Holds one level row: its numeric ID, a localized name, a visibility range, flags for TV, DTM and
 * DEV, and the values of unrecognized columns in the order the level table lists their names.
 */
using System.Collections.Generic;

namespace IXRIRIO.TroDatabase
{
	public class CLevel : CTroDBObject
	{
		private List<string> m_OtherColumns = new List<string>();

		public override CTroDatabase database
		{
			get
			{
				// Walks up from the level table through the version table to its owner.
				return parent.parent.parent;
			}
		}

		public bool includeInTV { get; set; } = true;

		public bool includeInDTM { get; set; } = true;

		public bool includeInDEV { get; set; } = true;

		public CLevel(CLevelTable a_parent)
		{
			parent = a_parent;
			userName = new lstring(a_parent.parent.parent._LANGUAGE, lstring.Source.LevelName);
			// The name starts as a fresh lstring tied to the language table of the owning
			// database.
			visible = new CIntRange(a_parent.parent.parent, "0-");
		}

		public CLevel(CLevelTable a_parent, CLevel a_LevelToCopy)
		{
			parent = a_parent;
			copyFrom(a_LevelToCopy);
		}

		public void copyFrom(CLevel a_LevelToCopy)
		{
			levelID = a_LevelToCopy.levelID;
			userName = new lstring(a_LevelToCopy.userName);
			visible = new CIntRange(a_LevelToCopy.visible);
			// A new list, so later changes to either level's extra values stay separate.
			m_OtherColumns = new List<string>(a_LevelToCopy.otherColumns);
			includeInTV = a_LevelToCopy.includeInTV;
			includeInDTM = a_LevelToCopy.includeInDTM;
			includeInDEV = a_LevelToCopy.includeInDEV;
		}

		public CLevelTable parent { get; set; }

		public int levelID { get; set; }

		public lstring userName { get; set; }

		public CIntRange visible { get; set; }

		public List<string> otherColumns
		{
			get
			{
				return m_OtherColumns;
			}
		}
	}
}
