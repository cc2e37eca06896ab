using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using IXRIRIO.CommonWPFControls;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.Udo.Kernel.DataModel.Parameters;
using IXRIRIO.Udo.UserInterface.Controls;
using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.Udo.UserInterface.ViewModels
   {
   /// <summary>
   /// This view model is a representation of a list entry item in the UDO parameter list view. 
   /// Item list entries are table rows/columns representating UDO directories or parameters.
   /// </summary>
   [DebuggerDisplay("Name: {name}, TreeNode-ID: {treeNode.id}, TreeItemType: {treeNode.treeItemType}")]
   public class CUdoListViewItemViewModel : CUdoViewModelBase, IDisposable, System.ComponentModel.INotifyPropertyChanged
      {
      #region Public properties

      /// <summary>
      /// Accessor: Geter/setter for the list entitie's compobox tool tip element.
      /// </summary>
      public IList<CUdoComboBoxToolTipEntry> comboBoxToolTipElements
         {
         get
            {
            // Only combo parameters have tool tip entries. Every other parameter type gets null,
            // not an empty list.
            var comboParameter = treeNode.treeItemParameter as CComboParameter;
            if( comboParameter == null ) { return null; }

            var linkedTable = comboParameter.getLinkedTable();
            string[] nameColumn = linkedTable.getCurrentNameColumn( comboParameter.id, comboParameter.getValueColumn(), comboParameter.getNameColumn(), comboParameter.rangeString );
            
            //iconIndices can be null, since getAllIcons does not throw an exception, 
            //if the last_selected_state table does not exist
            var iconIndices = linkedTable.getAllIcons( comboParameter.id ); 


            // The list keeps the display order and the set filters duplicates. Equality is
            // whatever CUdoComboBoxToolTipEntry defines for Equals and GetHashCode.
            var toolTipEntries = new List<CUdoComboBoxToolTipEntry>();
            var hashSet = new HashSet<CUdoComboBoxToolTipEntry>();
            for( int i = 0; i < nameColumn.Length; i++ )
               {
               // Null or empty names are skipped, but the index still advances, so later names
               // keep their position in the name column.
               if( String.IsNullOrEmpty( nameColumn[i] ) ) { continue; }

               var newTipToolEntry = new CUdoComboBoxToolTipEntry() { name = nameColumn[i] };

               //Many Udo Devices in DC version <= 3.9X have invalid icon_index values (-1) in with the data in the all_allowed_range_values tables 
               //to prevent unnecessary database exceptions, lets avoid negativ icon-indices at all
               if( iconIndices != null && iconIndices[i] >= 0 )
                  {
                  var iconFilename = ((CBaseDatabase)m_applicationControlManager.device.dataModel.database).currentMainTable.getIconFilename( iconIndices[i] );
                  newTipToolEntry.image = CIconManager.getImage( iconFilename, m_applicationControlManager.device.dataModel.database.moduleDirectory, false );
                  }
               /* 
               We show ● for not set icons instead of breaks or spaces, because for example:
               1. EML Device: OPTION188	"highest lc‑date +O (A)"
               The icon index is not set, but the "iso country code" of the text string is an valid image/icon str id 
               and an unwanted format string which should be removed by a DC fix for DC server
               */
               if( newTipToolEntry.image == null ) { newTipToolEntry.name = "● " + newTipToolEntry.name; }

               // The "● " prefix is added before this check, so an entry with an image and one
               // without are compared with different names.
               if( !hashSet.Contains( newTipToolEntry ) ) //- string filter: no dupplicates
                  {
                  toolTipEntries.Add( newTipToolEntry );
                  hashSet.Add( newTipToolEntry );

                  //Tool tips with many values, like serial number "-/-", and still open tool tips with this viewmodel-element cause OOMs quickly
                  if( toolTipEntries.Count >= 15 )
                     {
                     // At most 15 distinct entries are kept, plus a final "..." entry. For
                     // example, 40 distinct names give 16 entries.
                     toolTipEntries.Add( new CUdoComboBoxToolTipEntry() { name = "..." } );
                     break;
                     }
                  }
               }

            return toolTipEntries;
            }
         }


      /// <summary>
      /// Accessor: Getter of the list entitie's comment.
      /// </summary>
      public string comment
         {
         get
            {
            // Non-parameter rows return an empty string without a cache entry, so checkCache never
            // notifies them.
            return treeNode.treeItemType == TTreeItemTypes.Parameter
               ? updatePropertyValueCache( "comment", treeNode.treeItemParameter.comment )
               : String.Empty;
            }
         }


      /// <summary>
      /// Accessor: Getter of the list entitie's communication error message string.
      /// </summary>
      public string communicationErrorMessage
         {
         get
            {
            var treeItemParameter = (IUdoParameter)treeNode.treeItemParameter;
            return updatePropertyValueCache( "communicationErrorMessage", treeItemParameter.communicationErrorMessage );
            }
         }


      /// <summary>
      /// Accessor: Getter/setter of the list entitie's array which indicates to draw the deep of the list entry item.
      /// </summary>
      public IList<Boolean> drawDeepArray
         {
         get;
         set;
         }


      /// <summary>
      /// Accessor: Getter/setter of the embedded control of some list entries with special parameters, like World Time or Function-Plotter.
      /// </summary>
      public IUdoEmbeddedControlBase embeddedControl
         {
         get { return m_embeddedControl; }
         set
            {
            // Setting the control changes the template type but raises no notification. The list
            // must pick up the new template itself.
            m_embeddedControl = value;
            m_currentCellTemplateType = determineCellTemplateType();
            if( m_embeddedControl != null )
               {
               // Gives the embedded control a back-reference to this row.
               m_embeddedControl.tag = this;
               }
            }
         }


      /// <summary>
      /// Accessor: Getter of the entitie's error text while user input of the list view item.
      /// </summary>
      public string errorTextWhileBeingEdited
         {
         get
            {
            return m_errorTextWhileBeingEdited;
            }
         set
            {
            // The field is assigned before the comparison. Setting an identical text is still
            // stored but raises nothing.
            var errorTextOld = m_errorTextWhileBeingEdited;
            m_errorTextWhileBeingEdited = value;

            if( value == errorTextOld ) { return; }

            //Util to trigger value changed events (they compare the current value with the entry's view model property cache)
            if( PropertyChanged != null )
               {
               //In case the combobox is validated:
               //Not rotating parameter state image-> in 3.5x DCs isInvalid can NOT be set back, once this (read-only) property is transfered to the parameter object.
               //This may be changed in forthcoming versions
               PropertyChanged( this, new System.ComponentModel.PropertyChangedEventArgs( "isInvalid" ) );

               //Rotating should only show, if what has been entered is invalid and not ok.
               PropertyChanged( this, new System.ComponentModel.PropertyChangedEventArgs( "parameterValueState" ) );

               PropertyChanged( this, new System.ComponentModel.PropertyChangedEventArgs( "parameterValueStateToolTip" ) );
               }
            }
         }


      /// <summary>
      /// Accessor: Getter of the list entitie's execution button text.
      /// </summary>
      public string executionButtonText
         {
         get
            {
            return CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "strExecutionButtonText" );
            }
         }


      /// <summary>
      /// Accessor: Getter/setter of the list entitie's framework element of the item templates.
      /// </summary>
      public FrameworkElement frameworkElement
         {
         get;
         set;
         }


      /// <summary>
      /// Accessor: Getter of the tool tip of the list view item's general-state image.
      /// </summary>
      public string generalStateToolTipText
         {
         get
            {
            // Directory text precedence: error message, then invalid, then the read/write
            // combination. A directory that is neither readable nor writeable gets null.
            if( treeNode.treeItemType == TTreeItemTypes.Directory )
               {
               if( treeNode.hasErrorMessage )
                  {
                  return CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "strErrorMessageDirectoryIconDesc" );
                  }
               else if( treeNode.isInvalid )
                  {
                  return CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "strInvalidDirectoryIconDesc" );
                  }
               else if( treeNode.isItemWriteable )
                  {
                  return treeNode.isItemReadable
                     ? CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "strRwDirectoryIconDesc" )
                     : CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "strWriteableDirectoryIconDesc" );
                  }
               else
                  {
                  return treeNode.isItemReadable
                     ? CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "strReadableDirectoryIconDesc" )
                     : null;
                  }
               }
            else
               {
               // Parameter text precedence: invalid first, then locked, then action, execute,
               // writeable and readable flags. The first match wins.
               if( treeNode.treeItemParameter.invalidFlag )
                  {
                  return CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "strInvalidParameterIconDesc" );
                  }
               else if( treeNode.isItemLocked )
                  {
                  if( treeNode.treeItemParameter.executeFlag )
                     {
                     return CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "strExecuteParameterIconDesc" );
                     }
                  else if( treeNode.isItemReadable || treeNode.isItemWriteable )
                     {
                     return CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "strLockParameterIconDesc" );
                     }
                  else if( treeNode.treeItemParameter.infoFlag )
                     {
                     // A locked info parameter that is neither readable nor writeable gets no tool
                     // tip.
                     return null;
                     }
                  else
                     {
                     return CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "strLockedVirtuellParameterIconDesc" );
                     }
                  }
               else
                  {
                  if( treeNode.treeItemParameter.actionFlag )
                     {
                     return CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "strActionParameterIconDesc" );
                     }
                  else if( treeNode.treeItemParameter.executeFlag )
                     {
                     return CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "strEditExecuteParameterIconDesc" );
                     }
                  else if( treeNode.isItemWriteable )
                     {
                     return CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "strDataParameterIconDesc" );
                     }
                  else if( treeNode.isItemReadable )
                     {
                     return CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "strEditNonWriteableParameterIconDesc" );
                     }
                  else
                     {
                     return CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "strVirtuellParameterIconDesc" );
                     }
                  }
               }
            }
         }


      /// <summary>
      /// Accessor: Geter/setter of the list entitie's group description.
      /// </summary>
      public CUdoListViewGroupDescription group
         {
         get;
         private set;
         }


      /// <summary>
      /// Accessoir: Getter of the has parameter value image flag. 
      /// If the acessored Iconindex is higher or equal 0, then
      /// the getter will return the flag value 'true'. 
      /// </summary>
      public bool hasParameterValueImage
         {
         get
            {
            // Non-parameter rows return false without a cache entry.
            return treeNode.treeItemType == TTreeItemTypes.Parameter && updatePropertyValueCache( "hasParameterValueImage", treeNode.treeItemParameter.iconIndex >= 0 );
            }
         }


      /// <summary>
      /// Accessor: Getter of the list entitie's has-visibility-changed flag.
      /// </summary>
      internal Boolean hasVisibilityChanged
         {
         get
            {
            // With debugging enabled this always reports no change.
            if( m_applicationControlManager.isDebuggingEnabled ) { return false; }

            // Compares the visibility cached at the last UI read with the node's current
            // visibility. The entry is only written by the isItemVisible getter or the seeding
            // below, not by this check.
            if( m_propertyValueCache.ContainsKey( "isItemVisible" ) )
               {
               return !( (Boolean)m_propertyValueCache["isItemVisible"] ).Equals( treeNode.isItemVisible );
               }
            else
               {
               // The first call only seeds the cache, so a new row never counts as changed.
               m_propertyValueCache.Add( "isItemVisible", treeNode.isItemVisible );
               return false;
               }
            }
         }


      /// <summary>
      /// Accessor: Getter/setter of the editing-state of the list entitie.
      /// </summary>
      internal Boolean isBeingEdited
         {
         get
            {
            return m_isBeingEdited;
            }
         set
            {
            // isInvalid, parameterValueState and parameterValueStateToolTip depend on this flag.
            // The two value state properties are notified here because no cached value changes
            // with it.
            if( value == m_isBeingEdited ) { return; }
            m_isBeingEdited = value;

            //These properties are built on m_isBeingEdited, hence change notication needs to handled externally
            if( PropertyChanged != null )
               {
               PropertyChanged( this, new System.ComponentModel.PropertyChangedEventArgs( "parameterValueState" ) );
               PropertyChanged( this, new System.ComponentModel.PropertyChangedEventArgs( "parameterValueStateToolTip" ) );
               }
            }
         }


      /// <summary>
      /// Accessor: Getter of the is-combo-box-class flag.
      /// </summary>
      public Boolean isComboBoxClass
         {
         get
            {
            return updatePropertyValueCache( "isComboBoxClass", CUdoTreeNodeAnalyzer.isComboBoxClass( treeNode ) );
            }
         }


      /// <summary>
      /// Accessor: Getter of the debugging-enabled flag.
      /// </summary>
      public Boolean isDebuggingEnabled
         {
         get
            {
            return updatePropertyValueCache( "isDebuggingEnabled", m_applicationControlManager.isDebuggingEnabled );
            }
         }


      /// <summary>
      /// Accessor: Getter of the invalidation-state-image rotation state flag.
      /// </summary>
      public bool isInvalid
         {
         get
            {
            // While the row is being edited, invalidity comes only from the edit error text, and
            // the tree node's invalid flag is ignored.
            var invalid = treeNode.isInvalid;

            if( isBeingEdited ) //Should be the same behavior in all general tool tips an invalid-images of the list view elements!
               {
               invalid = !String.IsNullOrEmpty( errorTextWhileBeingEdited );
               }
            return updatePropertyValueCache( "isInvalid", invalid );
            }
         }


      /// <summary>
      /// Accessor: Getter of the visibility-state flag of the list entitie's treenode.
      /// </summary>
      public Boolean isItemVisible
         {
         get
            {
            return updatePropertyValueCache( "isItemVisible", treeNode.isItemVisible );
            }
         }


      /// <summary>
      /// Accessor: Getter/setter of the is-last-in-deep--flag of the list entitie.
      /// </summary>
      public Boolean isLastInDeep
         {
         get
            {
            return updatePropertyValueCache( "isLastInDeep", m_bIsLastInDeep );
            }
         set
            {
            m_bIsLastInDeep = value;
            }
         }


      /// <summary>
      /// Accessor: Getter of the state-of-modifying-of the list entitie.
      /// </summary>
      public Boolean isModified
         {
         get
            {
            return updatePropertyValueCache( "isModified", CUdoTreeNodeAnalyzer.isModified( treeNode ) );
            }
         }


      /// <summary>
      /// Accessor: Getter/setter of the last processed value of the list entitie's treenode.
      /// </summary>
      public string lastProcessedValue
         {
         get;
         set;
         }


      /// <summary>
      /// Accessor: Getter of the list entitie's last-read-date-time string.
      /// </summary>
      public string lastReadDateTimeToolTip
         {
         get
            {
            var toolTip = String.Empty;
            // Modified parameters get no read or written tool tip. A DateTime.MinValue timestamp
            // also gives an empty text.
            if( treeNode.treeItemType == TTreeItemTypes.Parameter && !treeNode.treeItemParameter.modifiedFlag )
               {
               var treeItemParameter = (IUdoParameter)treeNode.treeItemParameter;
               var lastReadDateTime = treeItemParameter.lastReadDateTime;
               if( lastReadDateTime > DateTime.MinValue )
                  {
                  toolTip = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "strLastReadDateTime" ) + lastReadDateTime.ToLocalTime();
                  }
               }
            return updatePropertyValueCache( "lastReadDateTimeToolTip", toolTip );
            }
         }


      /// <summary>
      /// Accessor: Getter of the list entitie's last-written-date-time string.
      /// </summary>
      public string lastWrittenDateTimeToolTip
         {
         get
            {
            var toolTip = String.Empty;
            if( treeNode.treeItemType == TTreeItemTypes.Parameter && !treeNode.treeItemParameter.modifiedFlag )
               {
               var treeItemParameter = (IUdoParameter)treeNode.treeItemParameter;
               var lastWrittenDateTime = treeItemParameter.lastWrittenDateTime;
               if( lastWrittenDateTime > DateTime.MinValue )
                  {
                  toolTip = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "strLastWrittenDateTime" ) + lastWrittenDateTime.ToLocalTime();
                  }
               }
            return updatePropertyValueCache( "lastWrittenDateTimeToolTip", toolTip );
            }
         }


      /// <summary>
      /// Accessor: Getter of the list entitie's maximal length.
      /// </summary>
      public int maxLength
         {
         get
            {
            // Strings use their maximum byte length. Value parameters use the length of the
            // processed form of their maximum value.
            if( treeNode.treeItemParameter is CStringParameter )
               {
               var stringParameter = (CUdoStringParameter)treeNode.treeItemParameter;
               m_maxLength = stringParameter.maxStringByteLength;
               }
            else if( treeNode.treeItemParameter is CValueParameter )
               {
               var valueParameter = (CUdoValueParameter)treeNode.treeItemParameter;
               // "r" is the round-trip format, so the maximum is not rounded before processing. If
               // the processed text is "1000", the length is 4.
               m_maxLength = ( (string)valueParameter.getProcessedFromRaw( valueParameter.maxValue.ToString( "r" ) ) ).Length;
               }
            // For other parameter types the last computed length is kept, which starts at 0.
            return updatePropertyValueCache( "maxLength", m_maxLength );
            }
         }


      /// <summary>
      /// Accessor: Getter of the list entitie's name.
      /// </summary>
      public string name
         {
         get
            {
            string name;
            if( treeNode.treeItemType == TTreeItemTypes.Directory )
               {
               name = treeNode.treeItemDirectory.name;
               }
            else
               {
               name = treeNode.treeItemParameter.name;
               if( !String.IsNullOrEmpty( treeNode.treeItemParameter.shortName ) )
                  {
                  // With a short name the result is, for example, "Speed [ SPD ]".
                  name += " [ " + treeNode.treeItemParameter.shortName + " ]";
                  }
               }
            return name;
            }
         }


      /// <summary>
      /// Accessor: Getter of the list entitie's open-embedded-dialog button text.
      /// </summary>
      public string openEmbeddedDialogButtonText
         {
         get
            {
            return CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "strOpenEmbeddedDialogButtonText" );
            }
         }


      /// <summary>
      /// Accessor: Getter of the list view item's parameter id.
      /// </summary>
      public string paramId
         {
         get
            {
            if( treeNode.treeItemType != TTreeItemTypes.Parameter ) { return String.Empty; }
            return treeNode.treeItemParameter.id.ToString();
            }
         }


      /// <summary>
      /// Accessor: Getter of the list view item's parameter id string-conversion. This string is used in some special data templates.
      /// </summary>
      public string paramIdDebugString
         {
         get
            {
            if( treeNode.treeItemType != TTreeItemTypes.Parameter ) { return String.Empty; }
            // Hex with eight digits followed by the decimal id, for example id 255 gives
            // "0x000000FF (255)".
            return String.Format( "0x{0} ({1})", treeNode.treeItemParameter.id.ToString( "X8" ), treeNode.treeItemParameter.id );
            }
         }


      /// <summary>
      /// Accessor: Getter/setter of the source which has changed the parameter value.
      /// </summary>
      internal EUdoParameterValueChangedSource parameterValueChangedSource
         {
         get;
         set;
         }

      /// <summary>
      /// Accessor: Geter/ setter for the value state image of the list entitie's treenode.
      /// </summary>
      public ImageSource parameterValueImage
         {
         get
            {
            // Non-parameter rows return null without touching the cache.
            if( treeNode.treeItemType != TTreeItemTypes.Parameter ) { return null; }

            treeNode.treeItemParameter.getProcessed(); //to ensure that icon index is set

            var iconIndex = treeNode.treeItemParameter.iconIndex;
            // A negative icon index means no image. null is returned without updating the cache.
            if( iconIndex < 0 ) { return null; }

            var database = m_applicationControlManager.device.dataModel.database;
            var currentImage = CIconManager.getImage( ((CBaseDatabase)database).currentMainTable.getIconFilename( iconIndex ), database.moduleDirectory );
            return updatePropertyValueCache( "parameterValueImage", currentImage );
            }
         }


      /// <summary>
      /// Accessor: Geter/ setter for the value state flag of the list entitie's treenode.
      /// </summary>
      public EFdtParameterValueStates parameterValueState
         {
         get
            {
            //Selected item <=> entry is flagged as being edited OR has temporary error message OR is "flashing" after it has been written.
            EFdtParameterValueStates valueState = EFdtParameterValueStates.DataSet;
            var udoParameter = (IUdoParameter)treeNode.treeItemParameter;
            // Checked first, so it overrides every other state. It applies only to visible items
            // that are neither editable, readable nor writeable, and only when debugging is off.
            if( !CUdoTreeNodeAnalyzer.isEditableParameter( treeNode ) && !CUdoTreeNodeAnalyzer.isReadable( treeNode ) && !CUdoTreeNodeAnalyzer.isWriteable( treeNode ) && treeNode.isItemVisible && !m_applicationControlManager.isDebuggingEnabled )
               {
               //Show no image for meaningless parameters. "Meaningless" means: Parameter is not editable/readable/writeable AND the tree item isn't visible. 
               //However, when debugging is enabled, info parameters may want be shown quick controls.
               valueState = EFdtParameterValueStates.NotChanged;//Empty image
               }
            else if( ( !isBeingEdited && udoParameter.managedInvalidFlag ) || !String.IsNullOrEmpty( errorTextWhileBeingEdited ) )
               {
               // The parameter's own invalid flag counts only when the row is not being edited. An
               // edit error text always makes the value invalid.
               valueState = EFdtParameterValueStates.InvalidValue;
               }
            else if( isBeingEdited || udoParameter.modifiedFlag || udoParameter.isOnlineStateSet( EUdoParameterOnlineStates.ModifiedByUser ) ) //modifiedFlag is set FALSE for all DELETED parameters (which can only happen in offline-mode)!
               {
               // Reached only when the value is not invalid. Editing, a modified flag or a pending
               // write all show as Modified.
               valueState = EFdtParameterValueStates.Modified;
               }
            else if( CUdoTreeNodeAnalyzer.isExecutableParameter( treeNode ) && !CUdoTreeNodeAnalyzer.isEditableParameter( treeNode ) )
               {
               valueState = EFdtParameterValueStates.NotChanged; //can never get modified
               }
            else if( CUdoTreeNodeAnalyzer.isDeviceValue( treeNode ) )
               {
               //This workaround detects, if the config flags are fast cyclic measurement values like in the EML device. There are no flags like this one otherwise.
               var isFastCyclicMeasurement = ( udoParameter.database as CUdoDatabase ).isTV4ActionSet( new TTV4Action[] { TTV4Action.STATUS_ONLINE } );
               // Cyclic refresh needs the database's fast-change action. It is not used while a
               // write is pending or for execute parameters.
               var useCyclicalParameterRefresh = isFastCyclicMeasurement && !udoParameter.isOnlineStateSet( EUdoParameterOnlineStates.ModifiedByUser ) && !udoParameter.executeFlag;
               valueState = useCyclicalParameterRefresh
                  ? EFdtParameterValueStates.CyclicRefresh
                  : EFdtParameterValueStates.Device;
               }
            return updatePropertyValueCache("parameterValueState", valueState);//parameterValueState in case the combobox is validated
            }
         }


      /// <summary>
      /// Accessor: Getter/setter of the visibility-state image of the list entity's treenode.
      /// </summary>
      internal Image parameterValueStateImage
         {
         get;
         set;
         }


      /// <summary>
      /// Accessor: Getter of the tool tip of the value state of the list entitie's treenode.
      /// </summary>
      public string parameterValueStateToolTip
         {
         get
            {
            string valueStateToolTip;
            // Reading parameterValueState here also refreshes that property's cache entry when
            // called outside a check.
            switch (parameterValueState)
               {
               case EFdtParameterValueStates.CyclicRefresh:
                   valueStateToolTip = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strCyclicRefreshParamValueState");
                   break;
               case EFdtParameterValueStates.DataSet:
                   valueStateToolTip = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strDatasetParamValueState");
                   break;
               case EFdtParameterValueStates.Device:
                   valueStateToolTip = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strDeviceParamValueState");
                   break;
               case EFdtParameterValueStates.InsecureValue:
                   valueStateToolTip = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strInsecureValueParamValueState");
                   break;
               case EFdtParameterValueStates.InvalidValue:
                   // Fallback order for the tool tip: the edit error text, then the translated
                   // parameter error, then the raw parameter error, then the generic invalid text.
                   if(!string.IsNullOrEmpty(errorTextWhileBeingEdited))
                       {
                       //errorTextWhileBeingEdited contains some special (more precise?) error text compared to generateTranslatedErrorMessage etc.
                       valueStateToolTip = errorTextWhileBeingEdited;
                       }
                   else if (!string.IsNullOrEmpty(treeNode.treeItemParameter.errorMessage))
                       {
                       valueStateToolTip = ((IUdoParameter) treeNode.treeItemParameter).generateTranslatedErrorMessage();
                       if (string.IsNullOrEmpty(valueStateToolTip))
                           {
                           valueStateToolTip = treeNode.treeItemParameter.errorMessage;
                           }
                       }
                   else
                       {
                       valueStateToolTip = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strInvalidValueParamValueState");
                       }
                   break;
               case EFdtParameterValueStates.Modified:
                   valueStateToolTip = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strModifiedParamValueState");
                   break;
               default:
                   valueStateToolTip = String.Empty;
                   break;
               }
            return updatePropertyValueCache("parameterValueStateToolTip", valueStateToolTip);
            }
         }


      /// <summary>
      /// Accessor: Getter/setter of the value string of the list entitie's treenode.
      /// </summary>
      public string processedValue
         {
         get
            {
            var value = ((IUdoParameter)treeNode.treeItemParameter).managedProcessedValue;
            return updatePropertyValueCache( "processedValue", value );
            }
         set
            {
            // Marks the write so the parameterValueChangedEvent it causes does not reselect the
            // combo box item or reset the embedded control. The marker is cleared right after the
            // call.
            parameterValueChangedSource = EUdoParameterValueChangedSource.ProcessedValueUpdate;
            ((IUdoParameter)treeNode.treeItemParameter).setManagedProcessedValue( value );
            parameterValueChangedSource = EUdoParameterValueChangedSource.Unknown;
            }
         }


      /// <summary>
      /// Accessor: Getter of the raw value string of the list entitie's treenode.
      /// </summary>
      public string rawValue
         {
         get
            {
            return treeNode.treeItemType == TTreeItemTypes.Parameter
               ? updatePropertyValueCache( "rawValue", treeNode.treeItemParameter.Value )
               : "";
            }
         }


      /// <summary>
      /// Accessor: Getter of the should-be-invisible flag of the list entity's treenode.
      /// </summary>
      public bool shouldItemBeInvisible
         {
         get
            {
            return updatePropertyValueCache( "shouldItemBeInvisible", !treeNode.isItemVisible );
            }
         }


      /// <summary>
      /// Accessor: Getter of the show-locked flag of the list entitie's treenode.
      /// </summary>
      public bool showItemLocked
         {
         get
            {
            var showLock = treeNode.isItemLocked;
            if( treeNode.treeItemType == TTreeItemTypes.Parameter && CUdoTreeNodeAnalyzer.isInfoParameter( treeNode ) )
               {
               showLock = false; //These are uneditable but still shown with valid values from the start (that's why an info image should be good enough)
               }
            return updatePropertyValueCache( "showItemLocked", showLock );
            }
         }


      /// <summary>
      /// Accessor: Getter of the tool tip of the list view item.
      /// </summary>
      public string toolTip
         {
         get
            {
            return String.IsNullOrEmpty( treeNode.help )
               ? String.Empty
               : treeNode.help;
            }
         }


      /// <summary>
      /// Accessor: Getter/setter of the list entitie's tree node.
      /// </summary>
      public IBaseTreeNode treeNode
         {
         get;
         private set;
         }


      /// <summary>
      /// Accessor: Getter of the list entitie's unit string.
      /// </summary>
      public string unit
         {
         get
            {
            return treeNode.treeItemType == TTreeItemTypes.Parameter
               ? updatePropertyValueCache( "unit", treeNode.treeItemParameter.unit )
               : String.Empty;
            }
         }


      /// <summary>
      /// Accessor: Getter of the value allowed ranges string of the list entitie's treenode.
      /// A string in the row below of the val string will show the special values of a
      /// parameter's value.
      /// </summary>
      public string valueToolTip
         {
         get
            {
            string allowedValue = null;
            // Any exception while building the text is swallowed. The value assigned so far, often
            // null, is still cached and returned.
            try
               {
               if( treeNode.treeItemParameter.actionFlag )
                  {
                  allowedValue = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "strSecondLineActionFlag" );
                  }
               else if( CUdoTreeNodeAnalyzer.isValueClass( treeNode ) )
                  {
                  var range = ( (CValueParameter)treeNode.treeItemParameter ).getProcessedRangeString( false );
                  allowedValue = String.IsNullOrEmpty( range )
                     ? CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "strSecondLineValueClassEmpty" )
                     : CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "strSecondLineValueClass" ).Replace( "$range$", range );
                  }
               else if( CUdoTreeNodeAnalyzer.isStringClass( treeNode ) )
                  {
                  var maxStringByteLength = ( (CStringParameter)treeNode.treeItemParameter ).maxStringByteLength;
                  // int.MaxValue marks a string parameter without a length limit.
                  allowedValue = maxStringByteLength == int.MaxValue
                     ? CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "strSecondLineUnlimitedStringClass" )
                     : CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "strSecondLineStringClass" ).Replace( "$count$", maxStringByteLength.ToString() );
                  }
               else if( CUdoTreeNodeAnalyzer.isComboBoxClass( treeNode ) )
                  {
                  var comboParameter = (CComboParameter)treeNode.treeItemParameter;
                  if( comboParameter.isToggle )
                     {
                     allowedValue = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "strSecondLineToggleClass" );
                     }
                  else
                     {
                     var linkedTable = comboParameter.getLinkedTable();
                     var nameColumn = linkedTable.getCurrentNameColumn( comboParameter.id, comboParameter.getValueColumn(), comboParameter.getNameColumn(), comboParameter.rangeString );
                     var allowedValuesCount = 0;

                     //Only tell the user about intendend duplicates
                     var hashSet = new HashSet<string>();
                     foreach( var name in nameColumn )
                        {
                        // Counts distinct non-empty names. For example, { "On", "Off", "On", "" }
                        // gives a count of 2.
                        if( !String.IsNullOrEmpty( name ) && !hashSet.Contains( name ) )
                           {
                           hashSet.Add( name );
                           allowedValuesCount++;
                           }
                        }
                     allowedValue = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "strSecondLineComboboxClass" ).Replace( "$count$", allowedValuesCount.ToString() );
                     }
                  }
               }
            catch
               {
               //May receive badly-built tables, when tool tip is generated.
               }
            return updatePropertyValueCache( "valueToolTip", allowedValue );
            }
         }

      /// <summary>
      /// Accessor: Getter of the list entitie's write button text.
      /// </summary>
      public string writeButtonText
         {
         get
            {
            return CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "strWriteButtonText" );
            }
         }
      #endregion Public properties


      #region Constructors

      /// <summary>
      /// Constructor of a list view entitie.
      /// </summary>
      /// <param name="a_applicationControlManager"></param>
      /// <param name="a_parentViewModel"></param>
      /// <param name="a_treeNode">the created list view item</param>
      /// <param name="a_group">the list view item's group</param>
      internal CUdoListViewItemViewModel( IUdoApplicationControlManager a_applicationControlManager, CUdoViewModelBase a_parentViewModel, IBaseTreeNode a_treeNode, CUdoListViewGroupDescription a_group )
         : this(a_applicationControlManager, a_parentViewModel, a_treeNode, a_group, null ) {}


      /// <summary>
      /// Constructor of a list view entitie.
      /// </summary>
      /// <param name="a_applicationControlManager"></param>
      /// <param name="a_parentViewModel"></param>
      /// <param name="a_treeNode">the created list view item</param>
      /// <param name="a_group">the list view item's group</param>
      /// <param name="a_paramValueStateImageRotationFunctions">parameter state image rotation functions</param>
      internal CUdoListViewItemViewModel( IUdoApplicationControlManager a_applicationControlManager, CUdoViewModelBase a_parentViewModel, IBaseTreeNode a_treeNode, CUdoListViewGroupDescription a_group, IUdoParamValueStateImageRotationFunctions a_paramValueStateImageRotationFunctions )
         : base( a_applicationControlManager, a_parentViewModel )
         {
         treeNode = a_treeNode;
         group = a_group;
         // The template type is computed before any event is wired, so the first flag change has a
         // type to compare against.
         m_currentCellTemplateType = determineCellTemplateType();
         m_applicationControlManager = a_applicationControlManager;
         m_paramValueStateImageRotationFunctions = a_paramValueStateImageRotationFunctions;

         // Every subscription here has a matching removal in Dispose. Event sources would
         // otherwise keep this row alive after it leaves the list.
         treeNode.treeFlagsChangedEvent += treeNode_treeFlagsChangedEvent;


         //Cyclic TV34 parameters have to be flashed after they are read from device to show their topicality.
         if( treeNode.treeItemType == TTreeItemTypes.Parameter )
            {
            var udoParameter = (IUdoParameter)treeNode.treeItemParameter;
            udoParameter.CommunicationErrorMessageChanged += udoParameter_CommunicationErrorMessageChanged;
            udoParameter.parameterSourceChanged += udoParameter_ParameterSourceChanged;
            udoParameter.LastReadDateTimeChanged += udoParameter_LastReadDateTimeChanged;
            udoParameter.LastWrittenDateTimeChanged += udoParameter_LastWrittenDateTimeChanged;
            udoParameter.OnlineStateChanged += udoParameter_OnlineStateChanged;
            udoParameter.parameterFlagsChangedEvent += udoParameter_parameterFlagsChangedEvent;
            udoParameter.parameterValueChangedEvent += udoParameter_parameterValueChangedEvent;
            udoParameter.SpecialValueSet += udoParameter_SpecialValueSet;
            // DefaultSettingsLoaded is subscribed only for parameter rows, and Dispose removes it
            // under the same condition.
            m_applicationControlManager.dataModel.DefaultSettingsLoaded += dataModel_DefaultSettingsLoaded;
            }
         }

      void dataModel_DefaultSettingsLoaded( object sender, EventArgs e )
         {
         initiateEntryUpdate(EUpdateRequestSources.LoadingDefaults);
         }

      /// <summary>
      /// This event handler is triggered after the data model's validation has finished.
      /// </summary>
      /// <param name="a_sender"></param>
      /// <param name="a_eventArgs"></param>
      private void dataModel_GlobalValidated( Object a_sender, EventArgs a_eventArgs )
         {
         // One-shot handler: it unsubscribes itself and clears the postponement flag before
         // handling. A flag change raised during handling can then subscribe again.
         m_applicationControlManager.dataModel.GlobalValidated -= dataModel_GlobalValidated;
         m_bIsHandleChangedParamFlagsPostponed = false;
         handleChangedParameterFlags();
         }


      /// <summary>
      /// Event handler: The set of tree flags has changed. Reset the cache on targeted properties and signal a change to the XAML UI.
      /// </summary>
      /// <param name="a_sender"></param>
      /// <param name="a_eventArgs"></param>
      void treeNode_treeFlagsChangedEvent( object a_sender,EventArgs a_eventArgs )
         {
         // Tree flag changes allow a whole list view update, subject to the conditions in
         // initiateEntryUpdate.
         initiateEntryUpdate(EUpdateRequestSources.TreeFlags); 
         }


      private void udoParameter_CommunicationErrorMessageChanged( object sender, EventArgs e )
         {
         // Entry-only update: a communication error message change never triggers a whole list
         // view update.
         initiateEntryUpdate( EUpdateRequestSources.CommunicationErrorMessage, false );
         }


      private void udoParameter_LastReadDateTimeChanged(Object a_sender, EventArgs a_eventArgs)
         {
         // A completed read starts the state image rotation before the entry-only update.
         if( m_paramValueStateImageRotationFunctions != null ) { m_paramValueStateImageRotationFunctions.rotateParamValueStateImage(this); }
         initiateEntryUpdate(EUpdateRequestSources.ParameterValue, false);
         }

      private void udoParameter_LastWrittenDateTimeChanged(Object a_sender, EventArgs a_eventArgs)
         {
         if( m_paramValueStateImageRotationFunctions != null ) { m_paramValueStateImageRotationFunctions.rotateParamValueStateImage(this); }

		 //If an action was successfully executed in online mode, we need to wait until the device updates its directory.
		 if(applicationControlManager.isOnlineMode){
			applicationControlManager.applicationViewManager.requestDirectoryUpdates(true);
			}
         
        initiateEntryUpdate(EUpdateRequestSources.ParameterValue, false);
        }


      private void udoParameter_OnlineStateChanged( object a_sender, EventArgs a_eventArgs )
         {
         initiateEntryUpdate( EUpdateRequestSources.ParameterValue, false );
         }


      /// <summary>
      /// Event handler: If the tree flags of a tree item have changed, then make sure that
      /// the filtering is called for the treebase list view item.
      /// </summary>
      /// <param name="a_sender">the tree node</param>
      /// <param name="a_eventArgs">event arguments</param>
      private void udoParameter_parameterFlagsChangedEvent( object a_sender, EventArgs a_eventArgs )
         {
         // While a postponement is pending, further flag changes are dropped. The single
         // handleChangedParameterFlags call after validation covers all of them, and the handler
         // is subscribed only once.
         if( m_bIsHandleChangedParamFlagsPostponed ) { return; }

         // While the data model is in the toolTipUnsafe state, the row is not refreshed. The work
         // waits for GlobalValidated.
         if( m_applicationControlManager.dataModel.isStateSet(EUdoDataModelStates.Synchronizing) )
            {
            m_bIsHandleChangedParamFlagsPostponed = true;
            m_applicationControlManager.dataModel.GlobalValidated += dataModel_GlobalValidated;
            }
         else
            {
            handleChangedParameterFlags();
            }
         }

      /// <summary>
      /// Event handler: The associated tree parameter has changed its data source.
      /// </summary>
      /// <param name="a_sender"></param>
      /// <param name="a_eventArgs"></param>
      private void udoParameter_ParameterSourceChanged( Object a_sender, EventArgs a_eventArgs )
         {
         initiateEntryUpdate( EUpdateRequestSources.DataSource, false );
         }


      /// <summary>
      /// Event handler: The parameter value changed and as a result the filtering is run.
      /// </summary>
      private void udoParameter_parameterValueChangedEvent( object a_sender, EventArgs a_eventArgs )
         {
         //Do not update the ui twice.
         if( parameterValueChangedSource != EUdoParameterValueChangedSource.ComboBoxSelectionChanged &&
             parameterValueChangedSource != EUdoParameterValueChangedSource.EmbeddedControlValueChanged &&
             parameterValueChangedSource != EUdoParameterValueChangedSource.ProcessedValueUpdate )
            {
            // The marker is set only when the change did not come from the combo box, the embedded
            // control or the processedValue setter. Those sources already show the new value, so
            // only external changes are pushed into the controls.
            parameterValueChangedSource = EUdoParameterValueChangedSource.ParameterValueChangedEvent;
            if( frameworkElement is ComboBox )
               {
               CUdoListView.selectComboBoxItemByValue( frameworkElement as ComboBox, treeNode.treeItemParameter.getProcessed() );
               }
            else if( ( embeddedControl != null ) && ( embeddedControl is IUdoEmbeddedControl ) )
               {
               // The embedded control is updated through the invoke object's beginInvoke, so the
               // assignment is queued rather than run inside this event handler.
               m_applicationControlManager.invokeObject.beginInvoke( new Action( () => { ( embeddedControl as IUdoEmbeddedControl ).value = treeNode.treeItemParameter.Value; } ) );
               }
            }
         // Runs for every value change, including those from the UI itself, so the row's cached
         // properties are rechecked in all cases.
         initiateEntryUpdate(EUpdateRequestSources.ParameterValue);
         }


      /// <summary>
      /// Event handler: The special value has been changed event handler. Set the Cache value status of the view model entry to an Changed state.
      /// </summary>
      /// <param name="a_sender">The event signaler</param>
      /// <param name="a_eventArgs">The Event's arguments</param>
      private void udoParameter_SpecialValueSet( Object a_sender, EventArgs a_eventArgs )
         {
         //We must also handle alive parameters like parameter values.
         initiateEntryUpdate(EUpdateRequestSources.ParameterValue);
         }


      /// <summary>
      /// This method must be called directly before this instance is discarded.
      /// </summary>
      public void Dispose()
         {
         // Must mirror the constructor: the tree flag handler for every row, the parameter
         // handlers only for parameter rows.
         treeNode.treeFlagsChangedEvent -= treeNode_treeFlagsChangedEvent;
         if(treeNode.treeItemType == TTreeItemTypes.Parameter)
            {
            var udoparameter = (IUdoParameter)treeNode.treeItemParameter;
		    udoparameter.CommunicationErrorMessageChanged -= udoParameter_CommunicationErrorMessageChanged;
            udoparameter.parameterSourceChanged -= udoParameter_ParameterSourceChanged;
            udoparameter.LastReadDateTimeChanged -= udoParameter_LastReadDateTimeChanged;
            udoparameter.LastWrittenDateTimeChanged -= udoParameter_LastWrittenDateTimeChanged;
            udoparameter.OnlineStateChanged -= udoParameter_OnlineStateChanged;
            udoparameter.parameterFlagsChangedEvent -= udoParameter_parameterFlagsChangedEvent;
            udoparameter.parameterValueChangedEvent -= udoParameter_parameterValueChangedEvent;
            udoparameter.SpecialValueSet -= udoParameter_SpecialValueSet;
            m_applicationControlManager.dataModel.DefaultSettingsLoaded -= dataModel_DefaultSettingsLoaded;
            }
         }
      #endregion Constructors


      #region Public events

      public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

      #endregion Public events


      #region Public methods

      /// <summary>
      /// Raises PropertyChanged for one property only if its value differs from the one cached when
      /// the UI last read it. A property with no cache entry has never been read through this
      /// cache, so nothing is raised for it.
      /// </summary>
      private void checkCache<Type>( String a_strPropertyName, Type a_value ) 
         {
         if( !m_propertyValueCache.ContainsKey(a_strPropertyName) )
            { 
            return; 
            } 
         
         // The cached object is cast back to the type argument. For value types such as Boolean,
         // int or the state enum, the entry must have been stored with exactly that type.
         var cacheValue = (Type)m_propertyValueCache[a_strPropertyName];

         // Two nulls count as unchanged. When the cached value is null and the new one is not, the
         // notification is raised but the cache entry is not replaced here.
         if( cacheValue == null )
            {
            if( a_value == null ) { return; } 
            }
         else
            {
            if( cacheValue.Equals(a_value) ) { return; }

            m_propertyValueCache[a_strPropertyName] = a_value; 
            }

         // Callers guarantee PropertyChanged is non-null, because checkForChangedProperties
         // returns early when nothing is subscribed.
         PropertyChanged( this, new System.ComponentModel.PropertyChangedEventArgs( a_strPropertyName ) );
         } 


      /// <summary>
      /// This method checks for changed properties of the list view item. Update/change notifications are send and the
      /// last value caches are refreshed.
      /// </summary>
      internal void checkForChangedProperties()
         {
         // With no subscriber there is no UI to notify. The accumulated request sources are then
         // kept until a later call.
         if( PropertyChanged == null ) { return; }

         // The same lock guards m_updateRequestSources in initiateEntryUpdate. A request from
         // another thread waits until this check has consumed the sources and reset them.
         lock( m_listViewEntryUpdateLock )
            {
            try
               {
               m_bIsPropertyValueCacheCheckActive = true;
               if( treeNode.treeItemType == TTreeItemTypes.Parameter )
                  {
                  var udoParameter = (IUdoParameter)treeNode.treeItemParameter;
                  // Value-related properties are skipped while a read is pending and has not yet
                  // produced a valid value. The row keeps showing the previous value until the
                  // read completes.
                  if( !udoParameter.isOnlineStateSet( EUdoParameterOnlineStates.ModifiedByDataModelAction ) || 
                      udoParameter.isOnlineStateSet( EUdoParameterOnlineStates.None ) )
                     {
                     //Influences: others "rotate method" etc, show/hide implementation
                     if( (m_updateRequestSources & EUpdateRequestSources.ParameterValue) == EUpdateRequestSources.ParameterValue || 
                         (m_updateRequestSources & EUpdateRequestSources.LoadingDefaults) == EUpdateRequestSources.LoadingDefaults )
                        {
                        // processedValue is always notified, without comparing, when a value
                        // change or a defaults load was registered. The source marker tells
                        // udoParameter_parameterValueChangedEvent that any value event raised in
                        // reply must not push the value into the combo box or embedded control
                        // again.
                        parameterValueChangedSource = EUdoParameterValueChangedSource.ProcessedValueUpdate;
                        PropertyChanged( this, new System.ComponentModel.PropertyChangedEventArgs( "processedValue" ) );
                        parameterValueChangedSource = EUdoParameterValueChangedSource.Unknown;
                        checkCache<string>( "rawValue", rawValue );
                        }
                     checkCache<string>( "comment", comment );
                     checkCache<Boolean>( "hasParameterValueImage", hasParameterValueImage );
                     checkCache<Boolean>( "isComboBoxClass", isComboBoxClass );
                     checkCache<Boolean>( "isLastInDeep", isLastInDeep );
                     checkCache<string>( "lastReadDateTimeToolTip", lastReadDateTimeToolTip );
                     checkCache<string>( "lastWrittenDateTimeToolTip", lastWrittenDateTimeToolTip );
                     checkCache<int>( "maxLength", maxLength );
                     checkCache<string>( "unit", unit );
                     }

                  // The communication error, value state, icon, tool tips and range text are
                  // checked even while a read is pending, so error and state icons stay current
                  // during the read.
                  checkCache<string>("communicationErrorMessage", communicationErrorMessage);

                  checkCache<ImageSource>("parameterValueImage", parameterValueImage );

                  //"parameterValueState" == "value state image" (textual shortcut for the XML UI generation)
                  var currentParamValueState = parameterValueState;
                  // The state is read once into a local and reused for the rotation decision
                  // below, so both see the same value.
                  checkCache<EFdtParameterValueStates>("parameterValueState", currentParamValueState);

                  checkCache<string>("parameterValueStateToolTip", parameterValueStateToolTip);
                  checkCache<string>("rawValue", rawValue);
                  checkCache<string>("valueToolTip", valueToolTip);
                  // In online mode the state image rotation is reset after each check unless the
                  // row is in cyclic refresh. Cyclic rows keep rotating.
                  if ( m_applicationControlManager.isOnlineMode && currentParamValueState != EFdtParameterValueStates.CyclicRefresh && m_paramValueStateImageRotationFunctions != null )
                     {
                     m_paramValueStateImageRotationFunctions.resetParamValueStateImageRotation(this);
                     }
                  }                        

               checkCache<Boolean>( "isDebuggingEnabled", isDebuggingEnabled );
               checkCache<Boolean>( "isItemVisible", isItemVisible );
               checkCache<Boolean>( "shouldItemBeInvisible", shouldItemBeInvisible );
               checkCache<Boolean>( "showItemLocked", showItemLocked );
               checkCache<Boolean>( "isInvalid", isInvalid );
               checkCache<Boolean>( "isModified", isModified );
               }
            finally
               {
               // Runs even if a getter throws. Otherwise later getters would stop updating the
               // cache and stale request sources would be evaluated again on the next check.
               m_bIsPropertyValueCacheCheckActive = false;
               m_updateRequestSources = EUpdateRequestSources.None;
               }
            }
         }


      /// <summary>
      /// List item entries may have arbitrary combinations of editable, executable etc. flags. Determine which
      /// cell template should be used base upon the relevant tree flags.
      /// NOTE Property change notification are not send. This method is called conviniently on {ctor}.
      /// </summary>
      internal EUdoListViewEntryCellTemplateType determineCellTemplateType()
         {
         // Order matters: separators and non-parameters first, then read-only rows without an
         // embedded control, then embedded controls, which beat all class-based templates.
         if( treeNode.treeItemType == TTreeItemTypes.Separator )
            {
            return EUdoListViewEntryCellTemplateType.Separator;
            }

         if( treeNode.treeItemType != TTreeItemTypes.Parameter )
            {
            return EUdoListViewEntryCellTemplateType.Empty;
            }

         if( CUdoTreeNodeAnalyzer.isReadOnly( treeNode ) && embeddedControl == null )
            {
            return EUdoListViewEntryCellTemplateType.ReadOnly;
            }

         if( embeddedControl != null )
            {
            return embeddedControl is IUdoEmbeddedDialog
               ? EUdoListViewEntryCellTemplateType.EmbeddedDialog
               : EUdoListViewEntryCellTemplateType.EmbeddedControl;
            }

         // Executable parameters always get a button. Only editable combo or value parameters also
         // get an input field, so an editable executable string gets just a Button.
         if( CUdoTreeNodeAnalyzer.isExecutableParameter( treeNode ) )
            {
            if( CUdoTreeNodeAnalyzer.isEditableParameter( treeNode ) )
               {
               if( CUdoTreeNodeAnalyzer.isComboBoxClass( treeNode ) )
                  {
                  return EUdoListViewEntryCellTemplateType.ComboBoxWithButton;
                  }
               if( CUdoTreeNodeAnalyzer.isValueClass( treeNode ) )
                  {
                  return EUdoListViewEntryCellTemplateType.TextBoxWithButton;
                  }
               }
            // Also covers executable parameters whose class is neither combo nor value.
            return EUdoListViewEntryCellTemplateType.Button;
            }

         if( CUdoTreeNodeAnalyzer.isComboBoxClass( treeNode ) )
            {
            return EUdoListViewEntryCellTemplateType.ComboBox;
            }

         if( CUdoTreeNodeAnalyzer.isStringClass( treeNode ) || CUdoTreeNodeAnalyzer.isValueClass( treeNode ) )
            {
            return EUdoListViewEntryCellTemplateType.TextBox;
            }

         return EUdoListViewEntryCellTemplateType.Empty;
         }
      #endregion Public methods


      #region Private methods

      /// <summary>
      /// Requests directory updates. If the cell template type has not changed, only this entry is updated,
      /// otherwise the list view is rebuilt.
      /// </summary>
      private void handleChangedParameterFlags()
         {
         applicationControlManager.applicationViewManager.requestDirectoryUpdates();
         var cellTemplateType = determineCellTemplateType();
         // With the same template the existing row can be refreshed in place. A different template
         // requires the list view to be rebuilt.
         if( m_currentCellTemplateType == cellTemplateType )
            {
            initiateEntryUpdate( EUpdateRequestSources.ParameterFlags );
            return;
            }
         // The new type is stored before the rebuild request, so the next flag change is compared
         // against the template actually shown.
         m_currentCellTemplateType = cellTemplateType;
         applicationControlManager.applicationViewManager.requestListViewRebuild();
         }


      /// <summary>
      /// Registers the update request source and requests an update with list view rebuilding enabled.
      /// </summary>
      /// <param name="a_updateRequestSource">the source of the update request</param>
      [DebuggerStepThrough]
      private void initiateEntryUpdate( EUpdateRequestSources a_updateRequestSource )
         {
         initiateEntryUpdate( a_updateRequestSource, true );
         }


      /// <summary>
      /// Registers the update request source and requests either a list view update or an update of this entry.
      /// </summary>
      /// <param name="a_updateRequestSource">the source of the update request</param>
      /// <param name="a_isListViewRebuildingEnabled">true, if the whole list view may be updated</param>
      private void initiateEntryUpdate( EUpdateRequestSources a_updateRequestSource, Boolean a_isListViewRebuildingEnabled )
         {
         lock( m_listViewEntryUpdateLock )
            {
            // Sources are OR-ed together so that several events between two refreshes are all seen
            // by the next checkForChangedProperties.
            m_updateRequestSources |= a_updateRequestSource;
            // A whole list view update is requested only for version 4.2 or newer databases, when
            // the caller allows it and the row is not being edited. In every other case only this
            // entry is queued for update.
            if( ((CBaseDatabase)m_applicationControlManager.database).isVersion42OrNewer && a_isListViewRebuildingEnabled && !isBeingEdited )
               {
               applicationControlManager.applicationViewManager.requestListViewUpdate();
               return;
               }
            ((CUdoApplicationViewManager)applicationControlManager.applicationViewManager).requestListViewEntryUpdate( this );
            }
         }


      /// <summary>
      /// Stores the value only while no change check is running. Bindings reading a getter outside
      /// checkForChangedProperties record what the UI last saw. Getters called from inside the
      /// check leave that record alone, so checkCache compares the fresh value against it. The
      /// value is always passed through unchanged.
      /// </summary>
      private Type updatePropertyValueCache<Type>( String a_strPropertyName, Type a_value )
         {
         if (!m_bIsPropertyValueCacheCheckActive)
            {
            m_propertyValueCache[a_strPropertyName] = a_value;   
            }
         return a_value;
         }
      #endregion Private methods


      #region Private constants

      private const string LOCKED_AND_UNCHANGED_PARAMETER_VALUE = "-/-";

      #endregion Private constants


      #region Private Enumerations

      /// <summary>
      /// Each source is its own bit, so several sources can be combined in m_updateRequestSources
      /// and tested with a mask.
      /// </summary>
      [Flags]
      private enum EUpdateRequestSources
         {
         None = 1,//Control byte
         DataSource = 2,
         ParameterFlags = 4,
         ParameterValue = 8,
         TreeFlags = 16,
         LoadingDefaults = 32,
         CommunicationErrorMessage = 64
         }
      #endregion Private Enumerations


      #region Private properties

      /// <summary>
      /// Accessor: Getter/setter of the application control manager.
      /// </summary>
      private IUdoApplicationControlManager m_applicationControlManager  
         {
         get;
         set;
         }

      /// <summary>
      /// Accessor: Getter/setter of the parameter-flags-post-pone indicator: 
      /// If the global dataModel validation has not been finished, then this 
      /// view model entry's update should be postponed.
      /// </summary>
      private Boolean m_bIsHandleChangedParamFlagsPostponed  
         {
         get;
         set;
         }

      /// <summary>
      /// Accessor: Getter/setter of the list view item's flag, that 
      /// the list item's tree item is the last one of depth of the currently 
      /// shown device directory.
      /// </summary>
      private Boolean m_bIsLastInDeep  
         {
         get;
         set;
         }

      /// <summary>
      /// Accessor: Getter/setter of the property cache check flag.
      /// </summary>
      private Boolean m_bIsPropertyValueCacheCheckActive  
         {
         get;
         set;
         }

      /// <summary>
      /// Accessor: Getter/setter Getter of the list entry's embedded control: Some list 
      /// view items, like World Time or Function-Plotter, have embedded controls.
      /// </summary>
      private IUdoEmbeddedControlBase m_embeddedControl  
         {
         get;
         set;
         }

      private EUdoListViewEntryCellTemplateType m_currentCellTemplateType
         {
         get;
         set;
         }

      /// <summary>
      /// Accessor: Getter/Setter of the list view item's error message while user input.
      /// </summary>        
      private string m_errorTextWhileBeingEdited 
         { 
         get;
         set;
         }

      /// <summary>
      /// Accessor: Getter/setter of the list entry's being-edited--state.
      /// </summary>
      private Boolean m_isBeingEdited 
         {
         get;
         set;
         }

      /// <summary>
      /// Accessor: Gettter/setter of the list entitie's maximum length.
      /// </summary>
      private int m_maxLength 
         {
         get;
         set;
         }

      /// <summary>
      /// Accessor: Getter/setter of the image value state rotation function management
      /// </summary>
      private IUdoParamValueStateImageRotationFunctions m_paramValueStateImageRotationFunctions 
         {
         get;
         set;
         }
      #endregion Private properties


      #region Private variables

   
      /// <summary>
      /// The lock object helps caching the result of property accessors by locking the resource while update routine is running.
      /// this saves some get calls caused by WPF Databinding
      /// </summary>
      private object m_listViewEntryUpdateLock = new object();


      /// <summary>
      /// This dictionary is the cache for buffered list entry properties. The update routines are triggerd from 
      /// the model views or whatever.
      /// </summary>
      Dictionary<string, object> m_propertyValueCache = new Dictionary<string, object>();


      /// <summary>
      /// Holds the update request events since the last UI refresh.
      /// </summary>
      EUpdateRequestSources m_updateRequestSources = EUpdateRequestSources.None;      
      #endregion Private variables
      }
   }
