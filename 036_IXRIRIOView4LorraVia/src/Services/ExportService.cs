/*
 * Builds a fixed pipeline of export activities once in the constructor and runs it for one device
 * serial number on each call. The main activity group holds these entries in order: a sub-group
 * that connects to the database, fetches the data record and disconnects; module-check,
 * default-data and user-level steps; a sub-group applying seven mapping rules; and then the device
 * connect, reset, read, evaluate, apply, validate, write and store steps. A separate list of final
 * activities restores the user level and disconnects from the device after the main group's
 * execute call returns. IsExportActive follows activity events: it becomes true when the main
 * group raises Executing and false when the disconnect activity raises Executed.
 */
using IXRIRIO.Common;
using IXRIRIO.View4.LorraVia.Model;
using IXRIRIO.View4.LorraVia.Model.Activities;
using IXRIRIO.View4.LorraVia.Model.Activities.MappingRules;
using IXRIRIO.View4.LorraVia.Model.MappingRules;
using IXRIRIO.View4.LorraVia.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace IXRIRIO.View4.LorraVia.Services
{
    /// <summary>
    /// This class encapsulates the export operation and all <see cref="ExportActivity"/>s that are executed in such
    /// a process.
    /// </summary>
    public class ExportService : CNotifyPropertyChangedObject, IExportService
    {
        #region fields

        /// <summary>
        /// The custom <see cref="GetDataRecordActivity"/> that shall be executed during the
        /// export process.
        /// </summary>
        private GetDataRecordActivity m_getDataRecordActivity;

        /// <summary>
        /// Indicates whether an export process is currently active.
        /// </summary>
        private bool m_isExportActive;

        /// <summary>
        /// The <see cref="ExportActivity"/>s that shall be executed in every case after the main activity group.
        /// </summary>
        private List<ExportActivity> m_finalExportActivities = new List<ExportActivity>();

        /// <summary>
        /// The main <see cref="ExportActivity"/>s of the export process.
        /// </summary>
        private CActivityGroup m_mainExportActivityGroup = new CActivityGroup("RenvirexExportActivityGroup");

        #endregion fields

        #region constructors

        /// <summary>
        /// Initializes an instance of type <see cref="ExportService"/>
        /// </summary>
        /// <param name="a_dataManagerService">The <see cref="IDataManagerService"/> that shall be used by the <see cref="ExportService"/>.</param>
        /// <param name="a_trovisViewModuleService">The <see cref="ITrovisViewModuleService"/> that shall be used by the <see cref="ExportService"/>.</param>
        /// <param name="a_deviceCommunication">The <see cref="IDeviceCommunicationService"/> that shall be used by the <see cref="ExportService"/>.</param>
        /// <param name="a_dialogService">The <see cref="IDialogService"/> that shall be used by the <see cref="ExportService"/>.</param>
        public ExportService(IDataManagerService a_dataManagerService,
                             ITrovisViewModuleService a_trovisViewModuleService,
                             IDeviceCommunicationService a_deviceCommunication,
                             IDialogService a_dialogService)
        {
            // Unlike the other activities, this one is kept in a field because each export run
            // writes the requested serial number into this same instance. It is also the instance
            // nested in the first sub-group below.
            this.m_getDataRecordActivity = new GetDataRecordActivity(a_dataManagerService,
                                                                      a_trovisViewModuleService);

            // The group name is passed as a delegate over the language manager, so the text is
            // looked up each time the group calls it rather than being fixed at construction.
            var exprotActivity = new ExportActivityGroup(a_dataManagerService,
                                                          a_trovisViewModuleService,
                                                          () => LorraViaResources.LanguageManager.getString("GetDataRecordActivityName"));
            // Connection, record fetch and disconnection are added in that order, so the fetch
            // sits between opening and closing the database connection.
            exprotActivity.addActivity(new DatabaseConnectionActivity(a_dataManagerService, a_trovisViewModuleService));
            exprotActivity.addActivity(this.m_getDataRecordActivity);
            exprotActivity.addActivity(new DatabaseDisconnectionActivity(a_dataManagerService, a_trovisViewModuleService));

            // The whole record sub-group becomes one entry of the main group, so ExportActivities
            // reports it as a single item rather than as its three children.
            this.m_mainExportActivityGroup.addActivity(exprotActivity);

            this.m_mainExportActivityGroup.addActivity(new TrovisViewModuleCheckActivity(a_dataManagerService,
                                                                                                a_trovisViewModuleService));
            this.m_mainExportActivityGroup.addActivity(new LoadDefaultDataSetActivity(a_dataManagerService,
                                                                                      a_trovisViewModuleService));
            this.m_mainExportActivityGroup.addActivity(new ChangeUserLevelActivity(a_dataManagerService,
                                                                                        a_trovisViewModuleService));
            // All seven mapping rule activities share this one sub-group. Each is typed by its
            // rule class and receives that class's name through nameof, so renaming a rule class
            // keeps the passed string in step with it.
            var mappingRuleActivitiesGroup = new ExportActivityGroup(a_dataManagerService,
                                                                          a_trovisViewModuleService,
                                                                          () => LorraViaResources.LanguageManager.getString("MappingRuleActivitiesGroupName"));
            mappingRuleActivitiesGroup.addActivity(new ApplyMappingRuleActivity<ArbaMappingRule>(a_dataManagerService,
                                                                                                  a_trovisViewModuleService,
                                                                                                  nameof(ArbaMappingRule)));
            mappingRuleActivitiesGroup.addActivity(new ApplyMappingRuleActivity<ArbeMappingRule>(a_dataManagerService,
                                                                                                  a_trovisViewModuleService,
                                                                                                  nameof(ArbeMappingRule)));
            mappingRuleActivitiesGroup.addActivity(new ApplyMappingRuleActivity<BsMappingRule>(a_dataManagerService,
                                                                                               a_trovisViewModuleService,
                                                                                               nameof(BsMappingRule)));
            mappingRuleActivitiesGroup.addActivity(new ApplyMappingRuleActivity<NormMappingRule>(a_dataManagerService,
                                                                                                 a_trovisViewModuleService,
                                                                                                 nameof(NormMappingRule)));
            mappingRuleActivitiesGroup.addActivity(new ApplyMappingRuleActivity<VdMappingRule>(a_dataManagerService,
                                                                                               a_trovisViewModuleService,
                                                                                               nameof(VdMappingRule)));
            mappingRuleActivitiesGroup.addActivity(new ApplyMappingRuleActivity<UseLeftExpressionWhenDetectingEqualTokenMappingRule>(a_dataManagerService,
                                                                                                                                      a_trovisViewModuleService,
                                                                                                                                      nameof(UseLeftExpressionWhenDetectingEqualTokenMappingRule)));
            mappingRuleActivitiesGroup.addActivity(new ApplyMappingRuleActivity<ProductionDateMappingRule>(a_dataManagerService,
                                                                                                           a_trovisViewModuleService,
                                                                                                           nameof(ProductionDateMappingRule)));
            // The mapping sub-group follows the user-level change and comes ahead of every device
            // step in the main group's list.
            this.m_mainExportActivityGroup.addActivity(mappingRuleActivitiesGroup);
            // Device steps follow in list order: connect, reset to delivery state, read, tag
            // evaluation, apply to TrovisView, validate, write and store. The four steps that talk
            // to the device receive the device communication service.
            this.m_mainExportActivityGroup.addActivity(new ConnectToDeviceActivity(a_dataManagerService,
                                                                                   a_trovisViewModuleService,
                                                                                   a_deviceCommunication));
            this.m_mainExportActivityGroup.addActivity(new ResetDeviceToDeliveryStateActivity(a_dataManagerService,
                                                                                               a_trovisViewModuleService,
                                                                                               a_deviceCommunication));
            this.m_mainExportActivityGroup.addActivity(new ReadDataFromDeviceActivity(a_dataManagerService,
                                                                                       a_trovisViewModuleService,
                                                                                       a_deviceCommunication));
            this.m_mainExportActivityGroup.addActivity(new TagEvaluationActivity(a_dataManagerService,
                                                                                 a_trovisViewModuleService));
            this.m_mainExportActivityGroup.addActivity(new ApplyExportDataToTrovisViewActivity(a_dataManagerService,
                                                                                               a_trovisViewModuleService));
            this.m_mainExportActivityGroup.addActivity(new ValidateDataActivity(a_dataManagerService,
                                                                                a_trovisViewModuleService));
            this.m_mainExportActivityGroup.addActivity(new WriteDataToDeviceActivity(a_dataManagerService,
                                                                                     a_trovisViewModuleService,
                                                                                     a_deviceCommunication));
            // StoreDeviceDataActivity is the only activity that is given the dialog service.
            this.m_mainExportActivityGroup.addActivity(new StoreDeviceDataActivity(a_dataManagerService,
                                                                                   a_trovisViewModuleService,
                                                                                   a_dialogService));

            // Final activities are kept outside the main group so that they are reset and executed
            // one by one after it, in this order: user level first, then device disconnect.
            this.m_finalExportActivities.Add(new RestoreUserLevelActivity(a_dataManagerService,
                                                                          a_trovisViewModuleService));
            var disconnectFromDeviceActivity = new DisconnectFromDeviceActivity(a_dataManagerService,
                                                                                 a_trovisViewModuleService,
                                                                                 a_deviceCommunication);
            this.m_finalExportActivities.Add(disconnectFromDeviceActivity);

            // Disconnect is the last final activity, so its Executed event marks the end of a run
            // and clears IsExportActive, while the main group's Executing event sets it at the
            // start. Both handlers are anonymous delegates and are never detached here.
            disconnectFromDeviceActivity.Executed += delegate { this.IsExportActive = false; };
            this.m_mainExportActivityGroup.Executing += delegate { this.IsExportActive = true; };
            // When the database language changes, the current data record is told to invalidate
            // its status info. With no record loaded, the null-conditional call does nothing.
            a_trovisViewModuleService.Database.languageChangedEvent += delegate { a_dataManagerService.DataRecord?.InvalidateStatusInfo(); };
        }

        #endregion constructors

        #region properties

        /// <summary>
        /// Gets all <see cref="ExportActivity"/>s that will be executed during the export process.
        /// </summary>
        public IEnumerable<IActivity> ExportActivities
        {
            // This is a lazy iterator, so each enumeration re-reads both collections. It yields
            // the main group's top-level entries first and then the final activities, which
            // matches the order in which ExportDeviceDataFromSapAsync executes them.
            get
            {
                foreach (var exportActivity in this.m_mainExportActivityGroup.activities)
                {
                    yield return exportActivity;
                }

                foreach (var finalExportActivity in this.m_finalExportActivities)
                {
                    yield return finalExportActivity;
                }
            }
        }

        /// <summary>
        /// Indicates whether an export process is currently active.
        /// </summary>
        public bool IsExportActive
        {
            get
            {
                return this.m_isExportActive;
            }

            private set
            {
                // The value goes through the base class helper setProperty instead of a direct
                // field assignment.
                this.setProperty(ref this.m_isExportActive,
                                 value);
            }
        }

        #endregion properties

        #region methods

        /// <summary>
        /// Executes all export activities for the device with the given serial number.
        /// </summary>
        /// <param name="a_serialNumber">The serial number of the device whose data record shall be exported.</param>
        /// <exception cref="InvalidOperationException">Thrown if an export is already running.</exception>
        public async Task ExportDeviceDataFromSapAsync(int a_serialNumber)
        {
            // An export counts as running if the main group or any final activity reports
            // isExecuting, because the final activities keep executing after the main group has
            // finished. Starting again at that point would reset activities that are still in use.
            if (this.m_mainExportActivityGroup.isExecuting ||
                this.m_finalExportActivities.Any(a_finalExportActivity => a_finalExportActivity.isExecuting))
            {
                throw new InvalidOperationException("There is already an export running!");
            }

            // The serial number must be set on the shared record-fetch instance before anything is
            // reset or executed.
            this.m_getDataRecordActivity.SerialNumber = a_serialNumber;

            // The main group and every final activity are reset on the caller's thread before the
            // task is started.
            this.m_mainExportActivityGroup.reset();
            this.m_finalExportActivities.ForEach(a_finalExportActivity => a_finalExportActivity.reset());

            // Execution is handed to a task from Task.Factory.StartNew and awaited. An exception
            // thrown by an activity surfaces to whoever awaits this method.
            await Task.Factory.StartNew(() => {
                this.m_mainExportActivityGroup.execute();
                // Final activities execute one by one in list order, only after execute on the
                // main group has returned.
                this.m_finalExportActivities.ForEach(a_finalExportActivity => a_finalExportActivity.execute());
            });
        }

        #endregion methods
    }
}
