using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.TrovisLogic.Collections;
using IXRIRIO.TrovisLogic.Database;
using IXRIRIO.TV4Interfaces;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;


namespace IXRIRIO.TrovisLogic.Database
{
	/// <summary>
	/// trovis55 4.0 specific implementation of the database class. It handles the database reading (in CBaseDatabase) and provides functions for easier access by using TItem-blocks.
	/// </summary>
	public abstract class CTrovisDatabase : CBaseDatabase
	{
		/// <summary>
		/// Creates a new instance of CTrovisDatabase-class
		/// </summary>
		public CTrovisDatabase()
			: base()
		{
			// The invoker holds a back-reference to this database, so it can reach
			// messageBoxProvider when a delayed message box comes up.
			delayMethodInvoker = new CTrovisDelayMethodInvoker()
			{
				database = this
			};
			// Keeps the message box provider's language in step with the database language.
			this.languageChangedEvent += (sender, e) =>
			{
				this.messageBoxProvider?.setLanguage(this.language);
			};
		}

		#region Custom database events
		private IMessageBoxProvider m_messageBoxProvider;

		public IMessageBoxProvider messageBoxProvider
		{
			get => m_messageBoxProvider;
			set
			{
				// Assigning the same provider again does nothing. The provider is not re-synced
				// and no event is raised.
				if (m_messageBoxProvider == value)
					return;

				m_messageBoxProvider = value;
				// A new provider receives the current language before listeners are notified.
				messageBoxProvider?.setLanguage(this.language);
				messageBoxProviderChanged?.Invoke(this, EventArgs.Empty);
			}

		}

		public event EventHandler messageBoxProviderChanged;

		#endregion
	}

	/// <summary>
	/// This is the trovis instance of IDelayMethodInvoker. It supports basic message boxes. Can handle custom actions in the overridden executeDelayedOperationAction method.
	/// </summary>
	internal class CTrovisDelayMethodInvoker : IDelayMethodInvoker
	{
		/// <summary>
		/// Must be set before invokeDynamic handles a "showmessagebox" operation.
		/// </summary>
		public CTrovisDatabase database { get; set; }

		/// <summary>
		/// This method is a hook. It needs to be overridden in the Trovis3x database release. Here, specific actions can be handled for CDelayedOperations. This hook occurs afters default actions like showing message boxes are done.
		/// </summary>
		/// <param name="a_delayedOperationName"></param>
		protected virtual void executeDelayedOperationAction(string a_delayedOperationName)
		{
			// By default, any delayed operation other than a message box ends the invocation with
			// this exception.
			throw new NotSupportedException($"The delayed operation '{a_delayedOperationName}' is not supported!");
		}

		/// <summary>
		/// Invokes the given method in a loop until the result is no delay.
		/// </summary>
		/// <param name="a_method">The method which is invoked in an endless loop until either the result is returned or a delay is suspended.</param>
		/// <returns>A boolean result indicating if the action was successfully finished (isOK).</returns>
		[DebuggerStepThrough]
		public bool invokeActionMethod(Func<IList<IDelayedOperation>, IActionResult> a_method)
		{
			// Only TResult.OK counts as success. Any other final result gives false.
			return this.invokeDynamic(a_method).result == TResult.OK;
		}

		[DebuggerStepThrough]
		public bool invokeActionMethod(Func<int, IList<IDelayedOperation>, IActionResult> a_method, int a_nIndex)
		{
			return this.invokeDynamic(a_method, a_nIndex).result == TResult.OK;
		}

		[DebuggerStepThrough]
		public bool invokeActionMethod(Func<IList<IBaseParameter>, IList<IDelayedOperation>, IActionResult> a_method, IList<IBaseParameter> a_paramList)
		{
			return this.invokeDynamic(a_method, a_paramList).result == TResult.OK;
		}

		/// <summary>
		/// Calls a_method repeatedly, always passing a_args followed by the current
		/// delayed-operation list as the last argument. It returns the first result that is not
		/// Delayed. It keeps looping as long as the method keeps answering Delayed.
		/// </summary>
		private IActionResult invokeDynamic(Delegate a_method, params object[] a_args)
		{
			IList<IDelayedOperation> delayedPropertyStore = new List<IDelayedOperation>();

			while (true)
			{
				// A new argument array is built on each pass, because the list from the previous
				// result replaces the one in the last slot.
				object[] itemsWithDelayedPropertyStore = new object[a_args.Length + 1];
				a_args.CopyTo(itemsWithDelayedPropertyStore, 0);
				itemsWithDelayedPropertyStore[a_args.Length] = delayedPropertyStore;

				// DynamicInvoke wraps exceptions thrown by a_method in a
				// TargetInvocationException.
				IActionResult lastResult = (IActionResult)a_method.DynamicInvoke(itemsWithDelayedPropertyStore);

				if (lastResult.result != TResult.Delayed)
				{
					return lastResult;
				}

				// update the list of delayed operations that need to be executed.
				delayedPropertyStore = lastResult.delayedPropertyStore;
				// Operations already marked completed are skipped. This lets the method find their
				// results on the next call.
				foreach (IDelayedOperation delayedOperation in delayedPropertyStore)
				{
					if (!delayedOperation.isCompleted)
					{
						// handle default cases...
						string operationName = delayedOperation.operationName.ToLowerInvariant();
						// The name is compared in lower case, so "ShowMessageBox" also matches.
						if (operationName == "showmessagebox")
						{
							// Arguments 0 to 2 must be strings and 3 to 5 must be the three
							// provider enums, in that order. Otherwise the casts throw.
							var messageBoxResult = database.messageBoxProvider.Show(
									(string)delayedOperation.operationArguments[0],
									(string)delayedOperation.operationArguments[1],
									(string)delayedOperation.operationArguments[2],
									(ProviderMessageBoxButtons)delayedOperation.operationArguments[3],
									(ProviderMessageBoxIcon)delayedOperation.operationArguments[4],
									(ProviderMessageBoxDefaultButton)delayedOperation.operationArguments[5]
									);
							delayedOperation.isCompleted = true;
							// The message box answer is passed back as the single element of
							// results.
							delayedOperation.results = new object[] { messageBoxResult };
						}
						else
						{
							// handle special cases..
							this.executeDelayedOperationAction(delayedOperation.operationName);
						}
					}
				}
			}
		}

		[DebuggerStepThrough]
		public IEditActionResult invokeEditActionMethod(Func<IBaseTreeNode, IList<IDelayedOperation>, IEditActionResult> a_method, IBaseTreeNode a_ParameterTreeNode)
		{
			// The cast assumes the method's final result is an IEditActionResult, which its
			// delegate type guarantees.
			return (IEditActionResult)invokeDynamic(a_method, a_ParameterTreeNode);
		}

		[DebuggerStepThrough]
		public bool invokeVersionConversionMethod(Func<int, int, IList<IDelayedOperation>, IActionResult> a_method, int a_nFrom, int a_nTo)
		{
			return this.invokeDynamic(a_method, a_nFrom, a_nTo).result == TResult.OK;
		}
	}
}

namespace IXRIRIO.TrovisLogic.Collections
{
	/// <summary>
	/// This is a queue for ITreeItems. It is intended for writing all trovis TItem onto the ITreeItem-list.
	/// </summary>
	public class CTrovisTreeItemsQueue
	{
		/// <summary>
		/// The index of the next item to hand out. Items before it are never revisited.
		/// </summary>
		private int m_offset = 0;
		private IList<ITreeItem> m_parameters;
		/// <summary>
		/// The number of items without offset.
		/// </summary>
		public int count
		{
			get
			{
				// Can become negative after skipParams moves past the end of the list.
				return this.m_parameters.Count - this.m_offset;
			}
		}

		/// <summary>
		/// Counts dequeued items flagged Invalid, excluding constant items.
		/// </summary>
		public int invalidDeqeuedItemsCount { get; private set; } = 0;

		/// <summary>
		/// Constructor for the TrovisTreeItemsQueue.
		/// </summary>
		/// <param name="a_params">The ITreeItem list storing all paramers. This list will be used from start to end as a queue.</param>
		public CTrovisTreeItemsQueue(IList<ITreeItem> a_params)
		{
			// The list is used in place, not copied, so values are written into the caller's
			// items.
			this.m_parameters = a_params ?? throw new ArgumentNullException("The ITreeItem list may not be null!");
		}

		/// <summary>
		/// Applies the given double value to the next parameter in the queue.
		/// </summary>
		public ITreeItem applyDoubleValue(double a_value)
		{
			ITreeItem nextR = this.dequeueTreeItem();
			// Assigning a value also marks parameters as Edit-sourced. Items that are not
			// IBaseParameter only receive the value.
			nextR.doubleValue = a_value;
			if (nextR is IBaseParameter nextIFP)
			{
				nextIFP.parameterSource = TParameterDataSource.Edit;
			}
			checkInvalidFlag(nextR);
			return nextR;
		}

		/// <summary>
		/// Applies the given double value if it has a value. Can be scaled during it.
		/// </summary>
		public ITreeItem applyDoubleValue(double? a_value, double a_scalingFactor = 1.0)
		{
			ITreeItem nextR = this.dequeueTreeItem();
			// Null still consumes an item, which keeps later values aligned with their positions.
			// For example, 2.5 with a factor of 10 writes 25.
			if (a_value != null)
			{
				nextR.doubleValue = a_value.Value * a_scalingFactor;
				if (nextR is IBaseParameter nextIFP)
				{
					nextIFP.parameterSource = TParameterDataSource.Edit;
				}
			}
			checkInvalidFlag(nextR);
			return nextR;
		}

		/// <summary>
		/// Applies the given int value to the next parameter in the queue.
		/// </summary>
		public ITreeItem applyIntValue(int a_value)
		{
			ITreeItem nextR = this.dequeueTreeItem();
			nextR.intValue = a_value;
			if (nextR is IBaseParameter nextIFP)
			{
				nextIFP.parameterSource = TParameterDataSource.Edit;
			}
			checkInvalidFlag(nextR);
			return nextR;
		}

		/// <summary>
		/// Applies the given int value if it has a value. Can be scaled in the process.
		/// </summary>
		public ITreeItem applyIntValue(int? a_value, int a_scalingFactor = 1)
		{
			ITreeItem nextR = this.dequeueTreeItem();
			if (a_value != null)
			{
				// Integer multiplication can overflow and wrap without a check, for example
				// int.MaxValue * 2 gives -2.
				nextR.intValue = a_value.Value * a_scalingFactor;
				if (nextR is IBaseParameter nextIFP)
				{
					nextIFP.parameterSource = TParameterDataSource.Edit;
				}
			}
			checkInvalidFlag(nextR);
			return nextR;
		}

		/// <summary>
		/// Applies the given string value to the next parameter in the queue.
		/// </summary>
		public ITreeItem applyStringValue(string a_value)
		{
			ITreeItem nextR = this.dequeueTreeItem();
			nextR.Value = a_value;
			if (nextR is IBaseParameter nextIFP)
			{
				nextIFP.parameterSource = TParameterDataSource.Edit;
			}
			checkInvalidFlag(nextR);
			return nextR;
		}

		private void checkInvalidFlag(ITreeItem a_treeItem)
		{
			// Constant items are placeholders, so their Invalid flag is not counted.
			if (!(a_treeItem is TConstStringITreeItem)
				&& !(a_treeItem is TConstIntITreeItem)
				&& !(a_treeItem is TConstDoubleITreeItem)
				&& a_treeItem.parameterFlags.HasFlag(TParameterFlags.Invalid))
			{
				invalidDeqeuedItemsCount++;
			}
		}

		/// <summary>
		/// Dequeues the next parameter and returns it's double value.
		/// </summary>
		public double dequeueDoubleValue()
		{
			ITreeItem itreeItem = this.dequeueTreeItem();
			checkInvalidFlag(itreeItem);
			return itreeItem.doubleValue;
		}

		/// <summary>
		/// Dequeues the next parameter and returns it's int value.
		/// </summary>
		public int dequeueIntValue()
		{
			ITreeItem itreeItem = this.dequeueTreeItem();
			checkInvalidFlag(itreeItem);
			return itreeItem.intValue;
		}

		/// <summary>
		/// Dequeues the next parameter and returns it's string value.
		/// </summary>
		public string dequeueStringValue()
		{
			ITreeItem itreeItem = this.dequeueTreeItem();
			checkInvalidFlag(itreeItem);
			return itreeItem.Value;
		}

		private ITreeItem dequeueTreeItem()
		{
			// There is no bounds check here; reading past the end fails in the list's indexer.
			ITreeItem nextR = m_parameters[m_offset];
			m_offset++;
			return nextR;
		}

		/// <summary>
		/// Offsets the queue by skipping the next `paramsCountToSkip` parameters.
		/// </summary>
		/// <param name="a_paramsCountToSkip">The number of parameters to skip. Default is 1.</param>
		public void skipParams(int a_paramsCountToSkip = 1)
		{
			// Negative skips are rejected so the queue never moves backwards. A skip of 0 is
			// allowed and does nothing.
			if (a_paramsCountToSkip < 0)
			{
				throw new ArgumentOutOfRangeException("The paramsCountToSkip argument may not be smaller than zero!");
			}
			m_offset += a_paramsCountToSkip;
		}
	}
}
