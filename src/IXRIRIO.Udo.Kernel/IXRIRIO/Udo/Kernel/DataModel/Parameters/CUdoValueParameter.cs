using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel.Communication;

namespace IXRIRIO.Udo.Kernel.DataModel.Parameters
{
	/// <summary>
	/// Represents a value parameter of the data model.
	/// </summary>
	[DebuggerDisplay("Param = {name}, ID = {id}, Value = {Value}")]
	public class CUdoValueParameter : CValueParameter, IUdoParameter
	{
		#region Auxiliary Types

		/// <summary>
		/// This class represents a value parameter obtained by accessing an array link.
		/// </summary>
		public class CArrayLinkUdoValueParameter : CArrayLinkValueParameter, IUdoParameter
		{
			/// <summary>
			/// The accessed parameter itself.
			/// </summary>
			private readonly CUdoValueParameter m_originalParameter;

			#region Constructors

			/// <summary>
			/// Initializes a new instance of the <see cref="CArrayLinkUdoValueParameter"/> class.
			/// </summary>
			protected internal CArrayLinkUdoValueParameter(CUdoValueParameter a_originalParameter, Int32 a_nArrayIndex)
				: base(a_originalParameter, a_nArrayIndex)
			{
				// The per-element view stores no value state of its own. The data source is read
				// and written per array index on the original parameter. All other state and all
				// events are shared with the whole parameter.
				m_originalParameter = a_originalParameter;
			}

			#endregion

			#region Properties

			/// <summary>
			/// Gets/Sets an error message that describes problems encountered in communication to the device.
			/// </summary>
			/// <value>A string with the error message that should be displayed in the GUI.</value>
			public String communicationErrorMessage
			{
				get
				{
					return m_originalParameter.communicationErrorMessage;
				}
				set
				{
					m_originalParameter.communicationErrorMessage = value;
				}
			}

			/// <summary>
			/// Gets the data model to which the parameter belongs to.
			/// </summary>
			public CUdoDataModel dataModel
			{
				get
				{
					return m_originalParameter.dataModel;
				}
			}

			/// <summary>
			/// Gets/Sets the source of the value, i.e. if it was read from the device it is <see cref="TParameterDataSource.Device"/>
			/// and otherwise <see cref="TParameterDataSource.Default"/>.
			/// </summary>
			public TParameterDataSource dataSource
			{
				get
				{
					// Only the entry for this array index is read or changed.
					return m_originalParameter.getParameterDataSource( m_nArrayIndex );
				}
				set
				{
					m_originalParameter.setParameterDataSource( value, m_nArrayIndex );
				}
			}

			/// <summary>
			/// Gets/Sets the modification request that initiated the change of the value.
			/// </summary>
			public CUdoParameterModificationRequest initiatedModificationRequest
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

			/// <summary>
			/// Gets/Sets the date time of the last read of a parameter.
			/// </summary>
			public DateTime lastReadDateTime
			{
				get
				{
					return m_originalParameter.lastReadDateTime;
				}
				set
				{
					m_originalParameter.lastReadDateTime = value;
				}
			}

			/// <summary>
			/// Gets/Sets the date time of the last write of a parameter.
			/// </summary>
			public DateTime lastWrittenDateTime
			{
				get
				{
					return m_originalParameter.lastWrittenDateTime;
				}
				set
				{
					m_originalParameter.lastWrittenDateTime = value;
				}
			}

			/// <summary>
			/// Gets/Sets the "Managed" Value, i.e. the value stored in the managed data structure, and
			/// as such may differ from the "Real" Value, which reflects the data actually stored in the device.
			/// </summary>
			public String managedValue
			{
				get
				{
					return m_originalParameter.getRawValue( m_nArrayIndex );
				}
			}

			/// <summary>
			/// Gets/Sets a flag that indicates if the value is invalid at the moment.
			/// Note: This property must not be used for array link parameters, because the errorMessage is not set.
			/// </summary>
			public Boolean managedInvalidFlag
			{
				get
				{
					throw new NotSupportedException();
				}
			}

			/// <summary>
			/// Gets/Sets the value represented by the parameter, in a "Processed" form, i.e. including special is Non Available marking, but not including units.
			/// Note: This property must not be used for array link parameters.
			/// </summary>
			public String managedProcessedValue
			{
				get
				{
					throw new NotSupportedException();
				}
			}

			/// <summary>
			/// Gets a flag describing the parameter's online state.
			/// </summary>
			public EUdoParameterOnlineStates onlineState
			{
				get
				{
					return m_originalParameter.onlineState;
				}
			}

			/// <summary>
			/// Gets basic information about the 'original value' (i.e. the value read from the device, including value data source, unit and parameter value).
			/// </summary>
			public TUdoOriginalValue originalValue
			{
				get
				{
					throw new NotSupportedException();
				}
			}

			/// <summary>
			/// The default color for the parameter. Used in the layout specified by the parameter's creator.
			/// </summary>
			/// <value>The default color.</value>
			public Int32 defaultColor
			{
				get
				{
					return m_originalParameter.defaultColor;
				}
				set
				{
					m_originalParameter.defaultColor = value;
				}
			}

			/// <summary>
			/// The default minimum of range for the parameter that is assumed by the parameter's creator.
			/// This is an upper level property that may be overridden by the device element's layout information.
			/// </summary>
			/// <value>The default range minimum.</value>
			public double defaultRangeMin
			{
				get
				{
					return m_originalParameter.defaultRangeMin;
				}
				set
				{
					m_originalParameter.defaultRangeMin = value;
				}
			}

			/// <summary>
			/// The default maximum of range for the parameter that is assumed by the parameter's creator.
			/// This is an upper level property that may be overridden by the device element's layout information.
			/// </summary>
			/// <value>The default range maximum.</value>
			public double defaultRangeMax
			{
				get
				{
					return m_originalParameter.defaultRangeMax;
				}
				set
				{
					m_originalParameter.defaultRangeMax = value;
				}
			}

			/// <summary>
			/// Gets/Sets the parameter's data source.
			/// </summary>
			public override TParameterDataSource parameterSource
			{
				get
				{
					return m_originalParameter.getParameterDataSource( m_nArrayIndex );
				}
				set
				{
					m_originalParameter.setParameterDataSource( value, m_nArrayIndex );
				}
			}

			#endregion

			#region Events

			/// <summary>
			/// Occurs when the value of the CommunicationErrorMessage property changes.
			/// </summary>
			public event System.EventHandler CommunicationErrorMessageChanged
			{
				add
				{
					// Handlers are attached to the original parameter, so the sender they receive
					// is that parameter, not this view.
					m_originalParameter.CommunicationErrorMessageChanged += value;
				}
				remove
				{
					m_originalParameter.CommunicationErrorMessageChanged -= value;
				}
			}

			/// <summary>
			/// Occurs when the value of the ParameterSource property changes.
			/// </summary>
			public event System.EventHandler ParameterSourceChanged
			{
				add
				{
					m_originalParameter.parameterSourceChanged += value;
				}
				remove
				{
					m_originalParameter.parameterSourceChanged -= value;
				}
			}

			/// <summary>
			/// Occurs when the value of the LastReadDateTime property changes.
			/// </summary>
			public event System.EventHandler LastReadDateTimeChanged
			{
				add
				{
					m_originalParameter.LastReadDateTimeChanged += value;
				}
				remove
				{
					m_originalParameter.LastReadDateTimeChanged -= value;
				}
			}

			/// <summary>
			/// Occurs when the value of the LastWrittenDateTime property changes.
			/// </summary>
			public event System.EventHandler LastWrittenDateTimeChanged
			{
				add
				{
					m_originalParameter.LastWrittenDateTimeChanged += value;
				}
				remove
				{
					m_originalParameter.LastWrittenDateTimeChanged -= value;
				}
			}

			/// <summary>
			/// Occurs when the OnlineState is changed.
			/// </summary>
			public event System.EventHandler OnlineStateChanged
			{
				add
				{
					m_originalParameter.OnlineStateChanged += value;
				}
				remove
				{
					m_originalParameter.OnlineStateChanged -= value;
				}
			}

			/// <summary>
			/// Occurs when the status of the parameter readability changed.
			/// </summary>
			public event System.EventHandler ReadabilityChanged
			{
				add
				{
					m_originalParameter.ReadabilityChanged += value;
				}
				remove
				{
					m_originalParameter.ReadabilityChanged -= value;
				}
			}

			/// <summary>
			/// Occurs when a special value (i.e. InvalidFlag or NotAvailableFlag) for the parameter was set.
			/// </summary>
			public event System.EventHandler SpecialValueSet
			{
				add
				{
					m_originalParameter.SpecialValueSet += value;
				}
				remove
				{
					m_originalParameter.SpecialValueSet -= value;
				}
			}

			#endregion

			#region Methods

			/// <summary>
			/// Sets the original value of the parameter to match the current value (e.g. after an successful write)
			/// </summary>
			public void applyCurrentValueAsOriginalValue()
			{
				throw new NotSupportedException();
			}

			/// <summary>
			/// Sets the parameter value to a new value.
			/// </summary>
			/// <param name="a_readWriteParam">CUdoReadWriteParameter representing the new parameter value (read from the device)</param>
			public void applyReadWriteParameter( CUdoReadWriteParameter a_readWriteParam )
			{
				throw new NotSupportedException();
			}

			/// <summary>
			/// Determines a potential error message in the value input.
			/// </summary>
			/// <returns>A string identifying a potential error in the value input or null if no issues are found.</returns>
			/// <param name='a_value'>A string that represents a value that should be checked for errors.</param>
			/// <remarks>
			/// This method demonstrates the usage of (possibly prefixed) value and unit.
			/// A value without unit and prefix like "0.235" is handled as a value in
			/// the representation of the base unit.
			/// </remarks>
			public String determineValueErrorText( String a_value )
			{
				throw new NotSupportedException();
			}

			/// <summary>
			/// Generates a translated error message.
			/// </summary>
			/// <returns>A string that contains a translated error message.</returns>
			/// <remarks>Error messages are translated according to the current used UI language.</remarks>
			public String generateTranslatedErrorMessage()
			{
				throw new NotSupportedException();
			}

			/// <summary>
			/// Returns if a certain OnlineState is currently set.
			/// </summary>
			/// <param name="a_onlineState">Describes the OnlineState that should be checked.</param>
			/// <returns>True if the OnlineState is currently set, otherwise false.</returns>
			public Boolean isOnlineStateSet( EUdoParameterOnlineStates a_onlineState )
			{
				throw new NotSupportedException();
			}

			/// <summary>
			/// Is called when the parameter value was modified through editing.
			/// </summary>
			public void onEdited()
			{
				throw new NotSupportedException();
			}

			/// <summary>
			/// Is called when a modification request was done (successfully or unsuccessfully) using the value of the parameter.
			/// </summary>
			/// <param name="a_modificationRequest">The modification request that was closed.</param>
			public void onModificationRequestClosed( CUdoParameterModificationRequest a_modificationRequest, EUdoCommunicationTypes a_communicationType )
			{
				throw new NotSupportedException();
			}

			/// <summary>
			/// Is called when the online state is changed.
			/// Fires event OnlineStateChanged.
			/// </summary>
			public void onOnlineStateChanged()
			{
				throw new NotSupportedException();
			}

			/// <summary>
			/// Is called when a parameter was read successfully during a device communication.
			/// </summary>
			/// <returns>True if the value of the parameter was changed, otherwise false.</returns>
			public Boolean onPostRead()
			{
				throw new NotSupportedException();
			}

			/// <summary>
			/// Is called when a parameter was written successfully during a device communication.
			/// </summary>
			/// <returns>True if the parameter value was changed, otherwise false.</returns>
			public Boolean onPostWrite()
			{
				throw new NotSupportedException();
			}

			/// <summary>
			/// Is called when the status of the parameter readability changed.
			/// Fires event ReadabilityChanged.
			/// </summary>
			public void onReadabilityChanged()
			{
				throw new NotSupportedException();
			}

			/// <summary>
			/// Is called when a special value is set.
			/// Fires event SpecialValueSet.
			/// </summary>
			public void onSpecialValueSet()
			{
				throw new NotSupportedException();
			}

			/// <summary>
			/// Is called by UdoModificationRequest when one of its parameters (including this) was modified in order to let the parameter know, what
			/// specific CUdoParameterModificationRequest caused the change.
			/// </summary>
			/// <param name="a_modificationRequest">The modification request that is about to modify this parameter.</param>
			public void registerModificationRequest( CUdoParameterModificationRequest a_modificationRequest )
			{
				throw new NotSupportedException();
			}

			/// <summary>
			/// Removes an OnlineState from the parameter's OnlineState.
			/// </summary>
			/// <param name="a_onlineState">Describes the OnlineState that should be removed.</param>
			public void removeOnlineState( EUdoParameterOnlineStates a_onlineState )
			{
			}

			/// <summary>
			/// Applies the 'original value' (unit and value) captured when the [IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter] was set.
			/// </summary>
			public void restoreOldValue()
			{
				throw new NotSupportedException();
			}

			/// <summary>
			/// Sets the "Managed Processed" Value, i.e. with the proper unit considered (or "Not Available" indicator)
			/// </summary>
			/// <param name="a_strValue"></param>
			public void setManagedProcessedValue( String a_strValue )
			{
				throw new NotSupportedException();
			}

			/// <summary>
			/// Sets the "Managed" Value, i.e. the value stored in the managed data structure, and
			/// as such may differ from the "Real" Value, which reflects the data actually stored in the device.
			/// </summary>
			/// <param name='a_strValue'>a string that represents the new "Managed" value</param>
			public void setManagedValue( String a_strValue )
			{
				throw new NotSupportedException();
			}

			/// <summary>
			/// Sets the parameter's modified flags that should indicate to the data source that the parameter needs to be transmitted to the device.
			/// </summary>
			/// <param name="a_bModifiedFlag">True if parameter value was modified and needs to be transmitted to device, otherwise False.</param>
			public void setModifiedFlags( Boolean a_bModifiedFlag )
			{
				throw new NotSupportedException();
			}

			/// <summary>
			/// Sets an OnlineState to the parameter's OnlineState.
			/// </summary>
			/// <param name="a_onlineState">Describes the OnlineState that should be set.</param>
			public void setOnlineState( EUdoParameterOnlineStates a_onlineState )
			{
			}

			/// <summary>
			/// Is called during a device communication after the device is dataonnect to the parameter to tell the parameter that the
			/// device no longer uses the parameter's value.
			/// It frees the reference to the modification request that was used to transmit the value to the device.
			/// </summary>
			/// <param name="a_modificationRequest">The modification request that is about to modify this parameter.</param>
			public void unregisterModificationRequest( CUdoParameterModificationRequest a_modificationRequest )
			{
				throw new NotSupportedException();
			}

			/// <summary>
			/// Checks the current value for validity and sets the detected error message and property flags accordingly.
			/// </summary>
			/// <param name="a_strValue"></param>
			public void validateManagedValue( String a_strValue )
			{
				throw new NotSupportedException();
			}

			#endregion
		}

		#endregion

		private String m_communicationErrorMessage;
		private CUdoParameterModificationRequest m_currentRegisteredModificationRequest;
		private String m_invalidValue;
		/// <summary>
		/// Stays DateTime.MinValue until the first assignment.
		/// </summary>
		private DateTime m_lastReadDateTime = DateTime.MinValue;
		private DateTime m_lastWrittenDateTime = DateTime.MinValue;
		/// <summary>
		/// Stays null until a "PostEdit" request changes the value in setDoubleValue.
		/// </summary>
		private List<CUdoParameterModificationRequest> m_modificationRequests;
		private EUdoParameterOnlineStates m_onlineState;
		private TUdoOriginalValue m_originalValue;

		#region Constructors
		/// <summary>
		/// Stays NaN until a value is assigned.
		/// </summary>
		public double defaultRangeMin { get; set; } = Double.NaN;
		
		public double defaultRangeMax { get; set; } = Double.NaN;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CUdoValueParameter"/> class.
		/// </summary>
		/// <param name="a_parameterTable">The parameter table, where information to this parameter is stored in.</param>
		public CUdoValueParameter( CBaseParameterTable a_parameterTable )
			: base( a_parameterTable )
		{
		}

		#endregion

		#region Methods

		/// <summary>
		/// Creates an instance of <see cref="IXRIRIO.CoreObjects.IBaseParameter">IBaseParameter</see> representing this parameter with array link
		/// </summary>
		/// <param name="a_nArrayIndex"></param>
		/// <returns>A <see cref="CUdoValueParameter.CArrayLinkUdoValueParameter" />, implementing the IBaseParameter interface.</returns>
		public override IBaseParameter createArrayLinkParameter( Int32 a_nArrayIndex )
		{
			// Each call creates a new view. Views hold no state, so several views of the same
			// index behave the same way.
			return new CArrayLinkUdoValueParameter( this, a_nArrayIndex );
		}

		/// <summary>
		/// Does nothing for parameters.
		/// </summary>
		/// <param name="a_treeNode">Node in the tree structure that represents the parameter (unused).</param>
		/// <param name="a_delayedOperations">List of delayed operations, waiting to be executed (unused).</param>
		/// <returns>Returns new <see cref="CSimpleEditActionResult"/> instance.</returns>
		public override IEditActionResult doEdit( IBaseTreeNode a_treeNode, IList<IDelayedOperation> a_delayedOperations )
		{
			return new CSimpleEditActionResult();
		}

		/// <summary>
		/// Loads the default value for the parameter.
		/// </summary>
		/// <param name="a_bForceDefault">True if the default should be loaded even the parameter already has a value.</param>
		/// <param name="a_bCheckValid">True if a check should be made, whether the default value could be successful interpreted as number in this parameter.</param>
		/// <returns>True if the default value could be successfully interpreteted as number in this parameter, otherwise false.</returns>
		public override Boolean loadDefault( Boolean a_bForceDefault, Boolean a_bCheckValid )
		{
			// The original value is captured here only when the base reports that the default
			// could not be loaded. In both cases the invalid value is dropped and the source is
			// marked as Default.
			Boolean bResult = base.loadDefault( a_bForceDefault, a_bCheckValid );
			if( !bResult )
			{
				m_originalValue.value = getRawValue(0);
				m_originalValue.unit = unit;
				m_originalValue.dataSource = TParameterDataSource.Default;
			}

			m_invalidValue = null;
			parameterSource = TParameterDataSource.Default;

			return bResult;
		}

		/// <summary>
		/// Called when a parameter flag is changed.
		/// </summary>
		/// <param name="a_changedFlag"></param>
		protected override void onParameterFlagChanged( TParameterFlags a_changedFlag )
		{
			// While the data model is initializing, flag changes are ignored completely, and the
			// base handler is not called either.
			if( dataModel.isStateSet( EUdoDataModelStates.Initializing ) )
			{
				// Don't react on changed flags while data model is initializing.
				return;
			}

			// The helper reacts first, then the base handler runs.
			CUdoParameterHelper.onParameterFlagsChanged( this, a_changedFlag );

			base.onParameterFlagChanged( a_changedFlag );
		}

		/// <summary>
		/// Called when a parameter value is changed.
		/// </summary>
		protected override void onParameterValueChanged()
		{
			// Validation runs on every set, whether the value changed or not, so the flags and the
			// original value stay up to date.
			CUdoParameterHelper.validateParameter( this, ref m_originalValue );

			base.onParameterValueChanged();
		}

		/// <summary>
		/// Called when a parameter value is not changed but multiple times set.
		/// </summary>
		protected override void onParameterValueNotChanged()
		{
			CUdoParameterHelper.validateParameter( this, ref m_originalValue );

			base.onParameterValueNotChanged();
		}

		/// <summary>
		/// Sets the value of the data element (in base unit).
		/// </summary>
		/// <param name="a_fValue">Value.</param>
		/// <param name="a_nArrayIndex">Position in the parameter array.</param>
		public override void setDoubleValue( Double a_fValue, Int32 a_nArrayIndex )
		{
			// Modification tracking applies only while a request is registered and its column name
			// is "PostEdit". In every other case this override just forwards to the base setter
			// below.
			if( m_currentRegisteredModificationRequest != null && // The modification request sets the value, not the maintenance value editor
			    m_currentRegisteredModificationRequest.affectedDatabaseColumnName == "PostEdit" ) // Set by the UdoMaintenanceDataModel functions
			{
				Double fOriginalValue;
				// If the original value does not parse as a number, nothing is tracked and the new
				// value is still stored.
				if( CMathHelper.tryParseDouble( m_originalValue.value, out fOriginalValue ) )
				{
					// Note: a_nArrayIndex must be 0 for single value parameters
					Double fNewValue = a_fValue;
					// An exact floating point comparison decides whether the request really
					// changed the value. Setting the value back to the original undoes the
					// tracking in the else branch.
					if( fOriginalValue != fNewValue )
					{
						// Set OnlineState "ModifiedByDataModelAction"
						if( (Boolean)database.getAdditionalValue( "isOnlineMode" ) )
						{
							setOnlineState( EUdoParameterOnlineStates.ModifiedByDataModelAction );
						}

						setModifiedFlags( true );

						// The list is created only on first use. A null list therefore means no
						// request has changed this parameter yet.
						if( m_modificationRequests == null )
						{
							m_modificationRequests = new List<CUdoParameterModificationRequest>();
						}
						// A request is kept in the list only once, even if it sets the value
						// several times.
						if( m_modificationRequests.Contains( m_currentRegisteredModificationRequest ) == false )
						{
							m_modificationRequests.Add( m_currentRegisteredModificationRequest );
						}
						// As storing the parameter in m_modifiedSingleValueParameters is not enough
						// as m_modifiedSingleValueParameters is cleared every maintenance operation,
						// store it in m_currentRegisteredMoodificationRequest
						m_currentRegisteredModificationRequest.affectedParameters[this] = true;
					}
					else
					{
						// Remove OnlineState "ModifiedByDataModelAction" (if exists)
						if( (Boolean)database.getAdditionalValue( "isOnlineMode" ) )
						{
							if( isOnlineStateSet( EUdoParameterOnlineStates.ModifiedByDataModelAction ) )
							{
								removeOnlineState( EUdoParameterOnlineStates.ModifiedByDataModelAction );
							}
						}

						// Setting the value back to the original clears the modified flag and
						// removes this request. Other requests still in the list stay there.
						setModifiedFlags( false );

						// Note: a_nArrayIndex must be 0 for single value parameters
						m_currentRegisteredModificationRequest.affectedParameters[this] = false;
						if( m_modificationRequests != null && m_modificationRequests.Contains( m_currentRegisteredModificationRequest ) == true )
						{
							m_modificationRequests.Remove( m_currentRegisteredModificationRequest );
						}
					}
				}
			}

			// The value is always stored, whatever the tracking above decided.
			base.setDoubleValue( a_fValue, a_nArrayIndex );
		}

		/// <summary>
		/// Sets the original value of the parameter to match the current value (e.g. after an successful write)
		/// </summary>
		[DebuggerStepThrough]
		public void applyCurrentValueAsOriginalValue()
		{
			CUdoParameterHelper.applyCurrentValueAsOriginalValue( this, ref m_originalValue );
		}

		/// <summary>
		/// Sets the parameter value to a new value.
		/// </summary>
		/// <param name="a_readWriteParam">CUdoReadWriteParameter representing the new parameter value (read from the device)</param>
		[DebuggerStepThrough]
		public void applyReadWriteParameter( CUdoReadWriteParameter a_readWriteParam )
		{
			CUdoParameterHelper.applyReadWriteParameter( this, a_readWriteParam );
		}

		/// <summary>
		/// Determines a potential error message in the value input.
		/// </summary>
		/// <returns>A string identifying a potential error in the value input or null if no issues are found.</returns>
		/// <param name='a_value'>A string that represents a value that should be checked for errors.</param>
		/// <remarks>
		/// This method demonstrates the usage of (possibly prefixed) value and unit.
		/// A value without unit and prefix like "0.235" is handled as a value in
		/// the representation of the base unit.
		/// </remarks>
		public String determineValueErrorText( String a_value )
		{
			Double unused;
			return determineValueErrorText( a_value, out unused );
		}

		/// <summary>
		/// Determines a potential error message in the value input.
		/// </summary>
		/// <returns>A string identifying a potential error in the value input or null if no issues are found.</returns>
		/// <param name='a_value'>A string that represents a value that should be checked for errors.</param>
		/// <param name='a_fValue'>gets the value which can be computed from the given input, and in case an error occurs, <see cref="Double.NaN"/>.</param>
		public String determineValueErrorText( String a_strValue, out Double a_fValue )
		{
			String strReturnValue = null;
			String rangeToDisplay = getProcessedRangeString();

			// Input equal to defaultValue is accepted even when it does not parse as a number.
			if( !CMathHelper.tryParseDouble( a_strValue, out a_fValue ) && defaultValue != a_strValue )
			{
				strReturnValue = CUdoKernelResources.LANGUAGE_MANAGER.getString( "InvalidCharacters" );
				if( !String.IsNullOrEmpty( rangeToDisplay ) )
				{
					strReturnValue += "! " + CUdoKernelResources.LANGUAGE_MANAGER.getString( "SecondLineValueClass" ).Replace( "$range$", rangeToDisplay );
				}
			}

			// The range check runs only when parsing succeeded and a range string exists. A NaN
			// value passes, because every comparison with NaN is false.
			if( strReturnValue == null && !String.IsNullOrEmpty( rangeToDisplay ) )
			{
				if( a_fValue > maxValue || a_fValue < minValue )
				{
					// The error text has two parts: the reason, then a line with the allowed range
					// substituted for "$range$".
					strReturnValue = CUdoKernelResources.LANGUAGE_MANAGER.getString( "ValueOutOfRange" ) + "! " + CUdoKernelResources.LANGUAGE_MANAGER.getString( "SecondLineValueClass" ).Replace( "$range$", rangeToDisplay );
				}
			}

			return strReturnValue;
		}

		#endregion

		#region Properties
		/// <summary>
		/// Gets/Sets an error message that describes problems encountered in communication to the device.
		/// </summary>
		/// <value>A string with the error message that should be displayed in the GUI.</value>
		public String communicationErrorMessage
		{
			get
			{
				return m_communicationErrorMessage;
			}
			set
			{
				// Assigning an equal string does not raise the event.
				if( value == m_communicationErrorMessage )
				{
					return;
				}

				m_communicationErrorMessage = value;

				CommunicationErrorMessageChanged?.Invoke( this, EventArgs.Empty );
			}
		}

		/// <summary>
		/// Gets the data model to which the parameter belongs to.
		/// </summary>
		public CUdoDataModel dataModel
		{
			get
			{
				// This requires the database to be a CUdoDatabase. With any other database the
				// cast gives null and the access throws.
				return ( database as CUdoDatabase ).dataModel;
			}
		}

		/// <summary>
		/// The default color for the parameter. Used in the layout specified by the parameter's creator.
		/// </summary>
		public Int32 defaultColor { get; set; }

		/// <summary>
		/// Generates a translated error message.
		/// </summary>
		/// <returns>A string that contains a translated error message.</returns>
		/// <remarks>Error messages are translated according to the current used UI language.</remarks>
		public String generateTranslatedErrorMessage()
		{
			Double unused;
			// The error text is computed from managedValue, so a kept invalid input is the thing
			// that gets checked.
			return determineValueErrorText( managedValue, out unused );
		}

		public CUdoParameterModificationRequest initiatedModificationRequest { get; set; }

		/// <summary>
		/// Returns if a certain OnlineState is currently set.
		/// </summary>
		/// <param name="a_onlineState">Describes the OnlineState that should be checked.</param>
		/// <returns>True if the OnlineState is currently set, otherwise false.</returns>
		public Boolean isOnlineStateSet( EUdoParameterOnlineStates a_onlineState )
		{
			// Every bit of the argument must be set. A zero argument always returns true.
			return ( m_onlineState & a_onlineState ) == a_onlineState;
		}

		/// <summary>
		/// Gets/Sets the date time of the last read of a parameter.
		/// </summary>
		public DateTime lastReadDateTime
		{
			get
			{
				return m_lastReadDateTime;
			}
			set
			{
				// The event fires on every assignment, even when the time is the same.
				m_lastReadDateTime = value;

				// Fire event.
				LastReadDateTimeChanged?.Invoke( this, EventArgs.Empty );
			}
		}

		/// <summary>
		/// Gets/Sets the date time of the last write of a parameter.
		/// </summary>
		public DateTime lastWrittenDateTime
		{
			get
			{
				return m_lastWrittenDateTime;
			}
			set
			{
				// The event fires on every assignment, even when the time is the same.
				m_lastWrittenDateTime = value;

				// Fire event.
				LastWrittenDateTimeChanged?.Invoke( this, EventArgs.Empty );
			}
		}

		/// <summary>
		/// Gets/Sets a flag that indicates if the value is invalid at the moment, no matter what reason.
		/// </summary>
		public Boolean managedInvalidFlag
		{
			get
			{
				// The parameter counts as invalid if any of three sources reports a problem: a
				// kept invalid input, an error message, or the invalid flag.
				return m_invalidValue != null || !String.IsNullOrEmpty( errorMessage ) || invalidFlag;
			}
		}

		/// <summary>
		/// Gets/Sets the value represented by the parameter, in a "Processed" form, i.e. including special is Non Available marking, and incl. units.
		/// </summary>
		public String managedProcessedValue
		{
			get
			{
				// While an invalid input is kept, it is processed instead of the stored value.
				if( m_invalidValue == null )
				{
					return getProcessed();
				}

				// Return the processed version of the current invalid value
				return getProcessedFromRaw( m_invalidValue ).Value;
			}
		}

		/// <summary>
		/// Gets/Sets the "Managed" Value, i.e. the value stored in the managed data structure, and
		/// as such may differ from the "Real" Value, which reflects the data actually stored in the device.
		/// </summary>
		public String managedValue
		{
			get
			{
				// While an invalid input is kept, it takes the place of the stored raw value.
				if( m_invalidValue == null )
				{
					return getRawValue(0);
				}

				return m_invalidValue;
			}
		}

		/// <summary>
		/// Is called when the parameter value was modified through editing.
		/// </summary>
		[DebuggerStepThrough]
		public void onEdited()
		{
			CUdoParameterHelper.onEdited( this );
		}

		/// <summary>
		/// Gets a flag describing the parameter's online state.
		/// </summary>
		public EUdoParameterOnlineStates onlineState
		{
			get
			{
				return m_onlineState;
			}
		}

		/// <summary>
		/// Is called when the online state is changed.
		/// Fires event OnlineStateChanged.
		/// </summary>
		public void onOnlineStateChanged()
		{
			OnlineStateChanged?.Invoke( this, EventArgs.Empty );
		}

		/// <summary>
		/// Is called when a modification request was done (successfully or unsuccessfully) using the value of the parameter.
		/// </summary>
		/// <param name="a_modificationRequest">The modification request that was closed.</param>
		public void onModificationRequestClosed( CUdoParameterModificationRequest a_modificationRequest, EUdoCommunicationTypes a_communicationType )
		{
			// Requests that were never added to the list are ignored.
			if( m_modificationRequests != null && m_modificationRequests.Contains( a_modificationRequest ) )
			{
				// Remove modification request
				m_modificationRequests.Remove( a_modificationRequest );

				// Check if parameter ust being used by other modification requests.
				if( m_modificationRequests.Count == 0 )
				{
					// Reset online state "ModifiedByDataModelAction" (if exists)
					CUdoParameterHelper.validateParameter( this, ref m_originalValue );

					if( (Boolean)database.getAdditionalValue( "isOnlineMode" ) )
					{
						// After a write the marker is always cleared. After other communication
						// types it is cleared only if the current value equals the original
						// string.
						if( a_communicationType == EUdoCommunicationTypes.Writing || m_originalValue.value == Value )
						{
							removeOnlineState( EUdoParameterOnlineStates.ModifiedByDataModelAction );
						}
					}
				}
			}
		}

		/// <summary>
		/// Is called when a parameter was read successfully during a device communication.
		/// </summary>
		/// <returns>True if the value of the parameter was changed, otherwise false.</returns>
		[DebuggerStepThrough]
		public Boolean onPostRead()
		{
			return CUdoParameterHelper.onPostRead( this, ref m_originalValue );
		}

		/// <summary>
		/// Is called when a parameter was written successfully during a device communication.
		/// </summary>
		/// <returns>True if the parameter value was changed, otherwise false.</returns>
		[DebuggerStepThrough]
		public Boolean onPostWrite()
		{
			return CUdoParameterHelper.onPostWrite( this, ref m_originalValue );
		}

		/// <summary>
		/// Is called when the status of the parameter readability changed.
		/// Fires event ReadabilityChanged.
		/// </summary>
		public void onReadabilityChanged()
		{
			ReadabilityChanged?.Invoke( this, EventArgs.Empty );
		}

		/// <summary>
		/// Is called when a special value is set.
		/// Fires event SpecialValueSet.
		/// </summary>
		public void onSpecialValueSet()
		{
			SpecialValueSet?.Invoke( this, EventArgs.Empty );
		}

		/// <summary>
		/// Gets basic information about the 'original value' (i.e. the value read from the device, including value data source, unit and parameter value).
		/// </summary>
		public TUdoOriginalValue originalValue
		{
			get
			{
				return m_originalValue;
			}
		}

		/// <summary>
		/// Is called by UdoModificationRequest when one of its parameters (including this) was modified in order to let the parameter know, what
		/// specific CUdoParameterModificationRequest caused the change.
		/// </summary>
		/// <param name="a_modificationRequest">The modification request that is about to modify this parameter.</param>
		public void registerModificationRequest( CUdoParameterModificationRequest a_modificationRequest )
		{
			// Only one request is remembered at a time. Registering a new one replaces the
			// previous one.
			m_currentRegisteredModificationRequest = a_modificationRequest;
		}

		/// <summary>
		/// Removes an OnlineState from the parameter's OnlineState.
		/// </summary>
		/// <param name="a_onlineState">Describes the OnlineState that should be removed.</param>
		[DebuggerStepThrough]
		public void removeOnlineState( EUdoParameterOnlineStates a_onlineState )
		{
			CUdoParameterHelper.removeOnlineState( this, ref m_onlineState, a_onlineState );
		}

		/// <summary>
		/// Applies the 'original value' (unit and value) captured when the [IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter] was set.
		/// </summary>
		public void restoreOldValue()
		{
			// The old value is restored only when the current unit matches the captured unit. On a
			// mismatch, value and source stay as they are and a warning is traced.
			if( unit == m_originalValue.unit )
			{
				Value = m_originalValue.value;
				parameterSource = m_originalValue.dataSource;
				return;
			}
			String strMessage = "Restoring old value failed due to mismatching units! ParamId: " + id.ToString();
			CTracer.traceWarning( "CUdoValueParameter.restoreOldValue", strMessage );
		}

		/// <summary>
		/// Sets the "Managed Processed" Value, i.e. with the proper unit considered (or "Not Available" indicator)
		/// </summary>
		/// <param name="a_strValue"></param>
		public void setManagedProcessedValue( String a_strValue )
		{
			// Parsable input is snapped to the nearest multiple of stepWidth, with halves rounded
			// away from zero. With stepWidth 0.5, "1.3" gives 1.3/0.5 + 0.5 = 3.1, floored to 3,
			// times 0.5 = "1.5". "-1.3" gives -2.6 - 0.5 = -3.1, ceiled to -3, so "-1.5". Input
			// that does not parse is passed on unchanged so the helper can still report it.
			Double fValue;
			if( CMathHelper.tryParseDouble( a_strValue, out fValue ) )
			{
				// In order to fit the new value to the defined step width, if needed, first round the value
				Double roundedValue = 0.5 * Math.Sign( fValue );
				fValue = fValue / stepWidth + roundedValue;
				if( fValue >= 0 )
				{
					fValue = Math.Floor( fValue );	
				}
				else
				{
					fValue = Math.Ceiling( fValue );
				}

				// Calculate the new value based on the calculated offset
				fValue *= stepWidth;

				// The invariant culture is used so the snapped number is written with a '.'
				// decimal separator whatever the UI culture is.
				a_strValue = fValue.ToString( CultureInfo.InvariantCulture );
			}

			CUdoParameterHelper.setManagedProcessedValue( this, a_strValue, onParameterValueChanged, true );
		}

		/// <summary>
		/// Sets the "Managed" Value, i.e. the value stored in the managed data structure, and
		/// as such may differ from the "Real" Value, which reflects the data actually stored in the device.
		/// </summary>
		/// <param name='a_strValue'>a string that represents the new "Managed" value</param>
		[DebuggerStepThrough]
		public void setManagedValue( String a_strValue )
		{
			// This takes the same helper path as setManagedProcessedValue but passes false and
			// does no step-width snapping, so the value is stored as given.
			CUdoParameterHelper.setManagedProcessedValue( this, a_strValue, onParameterValueChanged, false );
		}

		/// <summary>
		/// Sets the parameter's modified flags that should indicate to the data source that the parameter needs to be transmitted to the device.
		/// </summary>
		/// <param name="a_bModifiedFlag">True if parameter value was modified and needs to be transmitted to device, otherwise False.</param>
		public void setModifiedFlags( Boolean a_bModifiedFlag )
		{
			// The base handler is called directly, which skips this class's override and therefore
			// the initialization check and the helper. It runs only when the Modified bit really
			// changed.
			TParameterFlags oldValue = parameterFlags;

			if( a_bModifiedFlag )
			{
				parameterFlags |= TParameterFlags.Modified;
			}
			else
			{
				parameterFlags &= ~TParameterFlags.Modified;
			}

			if( oldValue != parameterFlags )
			{
				// This triggers a re-evaluation of the overall modified flags if this.database is of type CUdoDatabase;
				base.onParameterFlagChanged( TParameterFlags.Modified );
			}
		}

		/// <summary>
		/// Unregister modification request for this parameter
		/// </summary>
		public void unregisterModificationRequest( CUdoParameterModificationRequest a_modificationRequest )
		{
			// The argument is not checked. Whatever request is registered is cleared.
			m_currentRegisteredModificationRequest = null;
		}

		/// <summary>
		/// Sets an OnlineState to the parameter's OnlineState.
		/// </summary>
		/// <param name="a_onlineState">Describes the OnlineState that should be set.</param>
		[DebuggerStepThrough]
		public void setOnlineState( EUdoParameterOnlineStates a_onlineState )
		{
			CUdoParameterHelper.setOnlineState( this, ref m_onlineState, a_onlineState );
		}

		/// <summary>
		/// Checks the current value for validity and sets the detected error message and property flags accordingly.
		/// </summary>
		/// <param name="a_strValue"></param>
		public void validateManagedValue( String a_managedValue )
		{
			// This clears any earlier communication error before the new value is checked, so only
			// the validation result remains visible.
			communicationErrorMessage = String.Empty;
			Double fValue;
			errorMessage = determineValueErrorText( a_managedValue, out fValue );

			// Now determine the right m_invalidValue ( using a_value won't work when there is error, but the value is a valid number.)
			String invalidValue = !String.IsNullOrEmpty( errorMessage ) ? a_managedValue : null;

			//check if InvalidFlag changed
			Boolean bInvalidValueChanged = invalidValue != m_invalidValue;

			m_invalidValue = invalidValue;
			invalidFlag = !String.IsNullOrEmpty( errorMessage );
			if( bInvalidValueChanged )
			{
				base.onParameterFlagChanged( TParameterFlags.Invalid );
			}

			Double fOriginalValue; //for use in CmathHelper

			//if we can parse the orignal value: check the difference between the original value and the new value
			if( !invalidFlag && CMathHelper.tryParseDouble( m_originalValue.value, out fOriginalValue ) )
			{
				// NaN != NaN is true, so two NaN values would otherwise count as a modification.
				// Here they count as unchanged.
				if( Double.IsNaN( fOriginalValue ) && Double.IsNaN( fValue ) )
				{
					setModifiedFlags( false );
				}
				else
				{
					CUdoParameterHelper.handleModifiedFlag( this, fOriginalValue != fValue, ref m_originalValue );
				}
			}
			else //we can't parse the possibly changed value into a number -> we compare two strings.
			{
				CUdoParameterHelper.handleModifiedFlag( this, m_originalValue.value != a_managedValue, ref m_originalValue );
			}
		}

		#region Events

		public event System.EventHandler CommunicationErrorMessageChanged;

		public event System.EventHandler LastReadDateTimeChanged;

		public event System.EventHandler LastWrittenDateTimeChanged;

		public event System.EventHandler OnlineStateChanged;

		public event System.EventHandler ReadabilityChanged;

		public event System.EventHandler SpecialValueSet;

		#endregion

		#endregion
	}	// CUdoValueParameter

}	// IXRIRIO.Udo.Kernel.DataModel.Parameters
