/*
 * Defines the abstract base for a database directory: it stores five arrays of link resolvers, one
 * for each SIF function, plus current and default directory flags and the tree node the directory
 * sits in. The pre/post and cyclic hooks succeed by default so that subclasses override only what
 * they need. Dependency lookup merges the inherited dependent parameters with those found through
 * the SIF arrays. Every flag setter rejects changes when the database reports isVersion42OrNewer,
 * and it raises directoryFlagsChangedEvent only when the flags really change. Most other
 * IBaseDirectory members throw NotSupportedException.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;

using IXRIRIO.CoreObjects;

namespace IXRIRIO.CoreDatabaseLogic
{
	/// <summary>
	/// Baseclass for an implementation of a directory
	/// NOT thread safe (currentTreeNode property)
	/// </summary>
	public abstract class CBaseDirectory : CFunctionEnabled, IBaseDirectory
	{
		/// <summary>
		/// The link definition of all parameters for the SIF-Create function
		/// </summary>
		protected LinkResolver.CBaseLinkResolver[] m_SIFCreateParams = null;
		/// <summary>
		/// The link definition of all parameters for the SIF-UpdateFromSIF function
		/// </summary>
		protected LinkResolver.CBaseLinkResolver[] m_SIFUpdateFromSIFParams = null;
		/// <summary>
		/// The link definition of all parameters for the SIF-UpdateToSIF function
		/// </summary>
		protected LinkResolver.CBaseLinkResolver[] m_SIFUpdateToSIFParams = null;
		/// <summary>
		/// The link definition of all parameters for the SIF-Read function
		/// </summary>
		protected LinkResolver.CBaseLinkResolver[] m_SIFReadParams = null;
		/// <summary>
		/// The link definition of all parameters for the SIF-Write function
		/// </summary>
		protected LinkResolver.CBaseLinkResolver[] m_SIFWriteParams = null;
		/// <summary>
		/// The tree node this directory is currently shown in
		/// </summary>
		private IBaseTreeNode m_currentTreeNode;
		/// <summary>
		/// The default directory flags
		/// </summary>
		protected TDirectoryFlags m_defaultFlags;
		/// <summary>
		/// The current directory flags
		/// </summary>
		protected TDirectoryFlags m_flags;

		/// <summary>
		/// This constructor is used by the functiontable when a function is called
		/// </summary>
		/// <param name="a_database"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public CBaseDirectory(CBaseDatabase a_database)
		{
			// The getSIF*Params methods and every flag setter read this database, so a null
			// database makes them throw NullReferenceException.
			this.m_database = a_database;
		}

		#region properties
		/// <summary>
		/// The name
		/// </summary>
		public abstract String name
		{
			get;
		}

		#endregion

		/// <summary>
		/// The event which is fired when the directoryFlags change
		/// </summary>
		public event TDirectoryFlagsChangedDelegate directoryFlagsChangedEvent;
		/// <summary>
		/// Fires the directoryFLagsChangedEvent
		/// </summary>
		protected virtual void onDirectoryFlagsChanged()
		{
			// The event field is null while nobody is subscribed, so it is checked before the
			// call; the sender is this directory and the arguments are empty.
			if (this.directoryFlagsChangedEvent != null)
				this.directoryFlagsChangedEvent(this, EventArgs.Empty);
		}

		#region public methods
		/// <summary>
		/// Each of the six pre/post hooks ignores the delayed-operation list and returns a result
		/// built from true; a subclass overrides a hook to add work or to report failure.
		/// </summary>
		public virtual IActionResult preRead(IList<IDelayedOperation> a_delayedOperations)
		{
			return (CSimpleActionResult)true;
		}
		public virtual IActionResult preEdit(IList<IDelayedOperation> a_delayedOperations)
		{
			return (CSimpleActionResult)true;
		}
		public virtual IActionResult preWrite(IList<IDelayedOperation> a_delayedOperations)
		{
			return (CSimpleActionResult)true;
		}
		public virtual IActionResult postRead(IList<IDelayedOperation> a_delayedOperations)
		{
			return (CSimpleActionResult)true;
		}
		public virtual IActionResult postEdit(IList<IDelayedOperation> a_delayedOperations)
		{
			return (CSimpleActionResult)true;
		}
		public virtual IActionResult postWrite(IList<IDelayedOperation> a_delayedOperations)
		{
			return (CSimpleActionResult)true;
		}
		/// <summary>
		/// The view method
		/// </summary> 
		public virtual void view()
		{

		}
		/// <summary>
		/// The default cyclic action does nothing and returns a result built from true, like the
		/// pre/post hooks.
		/// </summary>
		public virtual IActionResult cyclicAction(IList<IDelayedOperation> a_delayedOperations)
		{
			return (CSimpleActionResult)true;
		}

		public virtual int cyclicTime
		{
			get
			{
				// Subclasses override this interval only when they need a different cycle.
				return 10; //10 ms is default, more use is discouraged.
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IList<ITreeItem> getSIFCreateParams()
		{
			// Hands the stored resolvers to the database's current function table, which turns
			// them into the tree items the SIF function receives.
			return this.m_database.currentFunctionTable.buildParamList(this.m_SIFCreateParams);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IList<ITreeItem> getSIFUpdateFromSIFParams()
		{
			return this.m_database.currentFunctionTable.buildParamList(this.m_SIFUpdateFromSIFParams);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IList<ITreeItem> getSIFUpdateToSIFParams()
		{
			return this.m_database.currentFunctionTable.buildParamList(this.m_SIFUpdateToSIFParams);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IList<ITreeItem> getSIFReadParams()
		{
			return this.m_database.currentFunctionTable.buildParamList(this.m_SIFReadParams);
		}
		public virtual IList<ITreeItem> getSIFWriteParams()
		{
			return this.m_database.currentFunctionTable.buildParamList(this.m_SIFWriteParams);
		}
		public virtual bool hasSIF
		{
			get
			{
				// The base SIFAssemblyName returns an empty name, so hasSIF becomes true only when
				// a subclass overrides it with a non-empty one.
				return this.SIFAssemblyName != "";
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual String SIFAssemblyName
		{
			get
			{
				return "";
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual String SIFClassName
		{
			get
			{
				return "";
			}
		}

		#endregion

		#region Dependency Resolving
		public IEnumerable<IBaseParameter> getDependentParameters(String a_strSourceCol, TDependencyResolveFlags a_resolveFlags)
		{
			// The public entry point passes -1 as the ID and forwards the column and flags to the
			// internal search.
			return getDependentParametersInternal(a_strSourceCol, -1, a_resolveFlags);
		}
		override protected IEnumerable<IBaseParameter> getDependentParametersInternal(String a_strSourceCol, Int32 a_nID, TDependencyResolveFlags a_resolveFlags)
		{
			// Results are keyed by parameter id, so they come back in ascending id order, and Add
			// throws ArgumentException if the inherited search yields two parameters with the same
			// id.
			SortedDictionary<Int32, IBaseParameter> allParams = new SortedDictionary<Int32, IBaseParameter>();

			foreach (IBaseParameter param in base.getDependentParametersInternal(a_strSourceCol, a_nID, a_resolveFlags))
				allParams.Add(param.id, param);

			// Any of the five arrays may be null and is then skipped; within an array, only
			// resolvers whose hasSource matches the column and ID add their dependents to the
			// shared dictionary, tagged with this directory's callerID.
			if (this.m_SIFCreateParams != null)
			{
				foreach (LinkResolver.CBaseLinkResolver param in this.m_SIFCreateParams)
				{
					if (param.hasSource(a_strSourceCol, a_nID))
						param.addDependentParametersToDict(allParams, this.callerID, a_resolveFlags);
				}
			}

			if (this.m_SIFReadParams != null)
			{
				foreach (LinkResolver.CBaseLinkResolver param in this.m_SIFReadParams)
				{
					if (param.hasSource(a_strSourceCol, a_nID))
						param.addDependentParametersToDict(allParams, this.callerID, a_resolveFlags);
				}
			}

			if (this.m_SIFWriteParams != null)
			{
				foreach (LinkResolver.CBaseLinkResolver param in this.m_SIFWriteParams)
				{
					if (param.hasSource(a_strSourceCol, a_nID))
						param.addDependentParametersToDict(allParams, this.callerID, a_resolveFlags);
				}
			}

			if (this.m_SIFUpdateFromSIFParams != null)
			{
				foreach (LinkResolver.CBaseLinkResolver param in this.m_SIFUpdateFromSIFParams)
				{
					if (param.hasSource(a_strSourceCol, a_nID))
						param.addDependentParametersToDict(allParams, this.callerID, a_resolveFlags);
				}
			}

			if (this.m_SIFUpdateToSIFParams != null)
			{
				foreach (LinkResolver.CBaseLinkResolver param in this.m_SIFUpdateToSIFParams)
				{
					if (param.hasSource(a_strSourceCol, a_nID))
						param.addDependentParametersToDict(allParams, this.callerID, a_resolveFlags);
				}
			}

			// The values of a SortedDictionary enumerate in key order, so callers see the
			// dependents sorted by id.
			return allParams.Values;
		}

		#endregion


		#region IBaseDirectory Members
		// these are used to forbid the use of iDirectory without without a specified cast
		// they are not automatically filtered out by the editbrowsable attribute
		// so they need to be overwritten with a not supported exception from the basedirectory
		public String Value
		{
			// Reading Value yields the directory name, while writing it throws, because a
			// directory cannot be renamed through the generic item interface.
			get
			{
				return this.name;
			}
			set
			{
				throw new NotSupportedException();
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public String shortName
		{
			get
			{
				// This stub and the ones after it throw on any access; the attribute hides them
				// from the editor, but code that calls them through the interface still reaches
				// the exception.
				throw new NotSupportedException();
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public String comment
		{
			get
			{
				throw new NotSupportedException();
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public String help
		{
			get
			{
				throw new NotSupportedException();
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public String rangeString
		{
			get
			{
				throw new NotSupportedException();
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public String defaultValue
		{
			get
			{
				throw new NotSupportedException();
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public String unit
		{
			get
			{
				throw new NotSupportedException();
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public String edit
		{
			get
			{
				throw new NotSupportedException();
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public String communicationItem
		{
			get
			{
				throw new NotSupportedException();
			}
		}

		public virtual TDirectoryFlags directoryFlags
		{
			get
			{
				return this.m_flags;
			}
			set
			{
				// On databases that report isVersion42OrNewer, directory flags cannot be set
				// through this class, and the call throws before any state changes.
				if (this.m_database.isVersion42OrNewer)
				{
					throw new NotSupportedException();
				}

				// Assigning a value equal to the current flags is silent, so subscribers are
				// notified only when something actually changes.
				if (this.m_flags != value)
				{
					this.m_flags = value;
					this.onDirectoryFlagsChanged();
				}
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public TParameterFlags parameterFlags
		{
			get
			{
				throw new NotSupportedException();
			}
			set
			{
				throw new NotSupportedException();
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public TSeparatorFlags separatorFlags
		{
			get
			{
				throw new NotSupportedException();
			}
			set
			{
				throw new NotSupportedException();
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Int32 iconIndex
		{
			get
			{
				throw new NotSupportedException();
			}
			set
			{
				throw new NotSupportedException();
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual String errorMessage
		{
			get
			{
				throw new NotSupportedException();
			}
			set
			{
				throw new NotSupportedException();
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual double minValue
		{
			get
			{
				throw new NotSupportedException();
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual double maxValue
		{
			get
			{
				throw new NotSupportedException();
			}
		}
		public IBaseTreeNode currentTreeNode
		{
			get
			{
				// This is a plain unsynchronised field, which is why the class as a whole must not
				// be shared across threads.
				return m_currentTreeNode;
			}
			set
			{
				this.m_currentTreeNode = value;
			}
		}
		public TTreeItemFlags treeItemFlags
		{
			get
			{
				// The flags are read from and written to the current tree node, so currentTreeNode
				// must be assigned first or this throws NullReferenceException.
				return this.m_currentTreeNode.treeItemFlags;
			}
			set
			{
				if (this.m_database.isVersion42OrNewer)
				{
					throw new NotSupportedException();
				}

				this.m_currentTreeNode.treeItemFlags = value;
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public double doubleValue
		{
			get
			{
				throw new NotSupportedException();
			}
			set
			{
				throw new NotSupportedException();
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public Int32 intValue
		{
			get
			{
				throw new NotSupportedException();
			}
			set
			{
				throw new NotSupportedException();
			}
		}

		public void loadDefaultFlags()
		{
			// Restores the default flags directly, without the version check and without raising
			// directoryFlagsChangedEvent, so subscribers are not told about the reset.
			this.m_flags = m_defaultFlags;
		}
		public bool lockedFlag
		{
			get
			{
				// The masked value is compared with the whole flag, so the result is true only
				// when every bit of Locked is set.
				return ((this.m_flags & TDirectoryFlags.Locked) == TDirectoryFlags.Locked);
			}
			set
			{
				if (this.m_database.isVersion42OrNewer)
				{
					throw new NotSupportedException();
				}

				// The old flags are kept to detect a change: if Read and Visible are set, setting
				// lockedFlag to true adds Locked and fires the event, while setting it to true a
				// second time leaves the flags equal and fires nothing.
				TDirectoryFlags flagi = this.m_flags;

				if (value)
					this.m_flags |= TDirectoryFlags.Locked;
				else
					this.m_flags &= ~TDirectoryFlags.Locked;

				if (flagi != this.m_flags)
					onDirectoryFlagsChanged();
			}
		}
		public bool readFlag
		{
			get
			{
				// This uses the same mask test as lockedFlag, applied to the Read bit.
				return ((this.m_flags & TDirectoryFlags.Read) == TDirectoryFlags.Read);
			}
			set
			{
				if (this.m_database.isVersion42OrNewer)
				{
					throw new NotSupportedException();
				}

				// The snapshot serves the same purpose as in lockedFlag: clearing Read when it is
				// already clear does not raise the event.
				TDirectoryFlags flagi = this.m_flags;

				if (value)
					this.m_flags |= TDirectoryFlags.Read;
				else
					this.m_flags &= ~TDirectoryFlags.Read;

				if (flagi != this.m_flags)
					onDirectoryFlagsChanged();
			}
		}
		public bool visibleFlag
		{
			get
			{
				// This tests the Visible bit with the same whole-flag mask comparison.
				return ((this.m_flags & TDirectoryFlags.Visible) == TDirectoryFlags.Visible);
			}
			set
			{
				if (this.m_database.isVersion42OrNewer)
				{
					throw new NotSupportedException();
				}

				// The event fires only if adding or removing Visible changed the stored flags.
				TDirectoryFlags flagi = this.m_flags;

				if (value)
					this.m_flags |= TDirectoryFlags.Visible;
				else
					this.m_flags &= ~TDirectoryFlags.Visible;

				if (flagi != this.m_flags)
					onDirectoryFlagsChanged();
			}
		}
		public Boolean writeFlag
		{
			get
			{
				// This tests the Write bit in the same way as the other flag getters.
				return ((this.m_flags & TDirectoryFlags.Write) == TDirectoryFlags.Write);
			}
			set
			{
				if (this.m_database.isVersion42OrNewer)
				{
					throw new NotSupportedException();
				}

				// The Write bit follows the same rule of a version check, a snapshot and an event
				// only on change.
				TDirectoryFlags flagi = this.m_flags;

				if (value)
					this.m_flags |= TDirectoryFlags.Write;
				else
					this.m_flags &= ~TDirectoryFlags.Write;

				if (flagi != this.m_flags)
					onDirectoryFlagsChanged();
			}
		}
		public Boolean individualFlag
		{
			get
			{
				// This tests the Individual bit with the same mask comparison.
				return ((this.m_flags & TDirectoryFlags.Individual) == TDirectoryFlags.Individual);
			}
			set
			{
				if (this.m_database.isVersion42OrNewer)
				{
					throw new NotSupportedException();
				}

				// The Individual setter repeats the snapshot pattern, so redundant assignments
				// stay silent.
				TDirectoryFlags flagi = this.m_flags;

				if (value)
					this.m_flags |= TDirectoryFlags.Individual;
				else
					this.m_flags &= ~TDirectoryFlags.Individual;

				if (flagi != this.m_flags)
					onDirectoryFlagsChanged();
			}
		}
		#endregion
	}
}
