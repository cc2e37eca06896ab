/*
 * Exposes one requirement entry to the view as bindable properties. Each public property reads
 * from the wrapped CJamaEntry, writes through to it and raises PropertyChanged with its own name.
 * As a result, the entry object remains the only store of the data, and bindings still see each
 * change made through this class. updateApiData copies an API result into the entry through these
 * setters. The optional Child records the CTestBase the entry was created for, and FromChild
 * reports whether one was given.
 */
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Api.DataModel;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.View;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestData;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TreeUtilities_MVVM;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using CJamaEntry = IXRIRIO.View4.AutoTestAddOnV2Lib.TestData.CTestControl.CJamaEntry;



namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.ViewModel
{
    /// <summary>
    /// Note: This is a wrapper class for the JamaEntry object
    /// It is not possible to have an InvokeCommand binding in XAML to the JamaEntryObject, so we have to use multiple layers
    /// </summary>
    public class CJamaEntryViewModel : NotificationObject
    {
        /// <summary>
        /// The wrapped entry. It is only assigned in the constructor, and every property of this
        /// class ends up reading or writing it.
        /// </summary>
        private CJamaEntry m_JamaEntry;

        /// <summary>
        /// Built on every read from JamaUniqueId. Setting JamaUniqueId notifies only JamaUniqueId,
        /// so a binding to this property is not told about the change.
        /// </summary>
        public string JamaUrl
        {
            get { return $"https://requirements.example/perspective.req#/items/{ JamaUniqueId }"; }
        }

        public int JamaUniqueId
        {
            get { return m_JamaEntry.JamaUniqueId; }
            set 
            { 
                m_JamaEntry.JamaUniqueId = value;
                OnPropertyChanged("JamaUniqueId");
            }
        }

        public int JamaGlobalId
        {
            get { return m_JamaEntry.JamaGlobalId; }
            set
            {
                m_JamaEntry.JamaGlobalId = value;
                OnPropertyChanged("JamaGlobalId");
            }
        }

        public string RequirementName
        {
            get { return m_JamaEntry.RequirementName; }
            set
            {
                m_JamaEntry.RequirementName = value;
                OnPropertyChanged("RequirementName");
            }
        }

        public string RequirementDescription
        {
            get { return m_JamaEntry.RequirementDescription; }
            set
            {
                m_JamaEntry.RequirementDescription = value;
                OnPropertyChanged("RequirementDescription");
            }
        }

        public string DocumentKey
        {
            get { return m_JamaEntry.DocumentKey;}
            set
            {
                m_JamaEntry.DocumentKey = value;
                OnPropertyChanged("DocumentKey");
            }
        }

        public string UserDescription
        {
            get { return m_JamaEntry.UserDescription;}
            set
            {
                m_JamaEntry.UserDescription = value;
                OnPropertyChanged("UserDescription");
            }
        }

        public bool FulfillsRequirement
        {
            get { return m_JamaEntry.FulfillsRequirement; }
            set
            {
                m_JamaEntry.FulfillsRequirement = value;
                OnPropertyChanged("FulfillsRequirement");
            }
        }

        public bool SyncStatus
        {
            get { return m_JamaEntry.SyncStatus; }
            set
            {
                m_JamaEntry.SyncStatus = value;
                OnPropertyChanged("SyncStatus");
            }
        }

        public string StatusColor
        {
            get { return m_JamaEntry.StatusColor;}
            set
            {
                m_JamaEntry.StatusColor = value;
                OnPropertyChanged("StatusColor");
            }
        }

        public string StatusName
        {
            get { return m_JamaEntry.StatusName;}
            set
            {
                m_JamaEntry.StatusName = value;
                OnPropertyChanged("StatusName");
            }
        }

        public string LastUpdated
        {
            get { return m_JamaEntry.LastUpdated;}
            set
            {
                m_JamaEntry.LastUpdated = value;
                OnPropertyChanged("LastUpdated");
            }
        }

        public string ProjectName
        {
            get { return m_JamaEntry.ProjectName;}
            set 
            { 
                m_JamaEntry.ProjectName = value;
                OnPropertyChanged("ProjectName");
            }
        }


        /// <summary>
        /// Stored in the entry as one comma-joined string. Reading splits it, so "A,B" gives
        /// ["A","B"], while an empty string gives a list with one empty item rather than an empty
        /// list. Each read returns a new list, so adding to it does not change the entry; assign a
        /// list back instead.
        /// </summary>
        public IList<string> FulfilledFields
        {
            get { return m_FulfilledFields.Split(",").ToList(); }
            set 
            {
                m_FulfilledFields = string.Join(",", value);
                OnPropertyChanged("FulfilledFields");
            }
        }

        /// <summary>
        /// Stores an already comma-joined string without a split and join round trip, and still
        /// notifies FulfilledFields so list bindings reload.
        /// </summary>
        public void SetFulfilledFields(string value)
        {
            this.m_FulfilledFields = value;
            OnPropertyChanged("FulfilledFields");
        }

        /// <summary>
        /// Private pass-through to the entry's string field. Setting it raises no notification, so
        /// the two public members above notify for it.
        /// </summary>
        private string m_FulfilledFields
        {
            get { return m_JamaEntry.FulfilledFields; }
            set
            {
                m_JamaEntry.FulfilledFields = value;
            }
        }

        public CTestBase? Child { get; private set; }

        /// <summary>
        /// True when the constructor received a child test item.
        /// </summary>
        public bool FromChild
        {
            get { return Child != null; }
        }

        public CJamaEntry JamaEntry
        {
            get { return m_JamaEntry; }
        }

        /// <summary>
        /// The entry is wrapped as given, not copied, so changes made here are visible to every
        /// other holder of the same CJamaEntry.
        /// </summary>
        public CJamaEntryViewModel(CJamaEntry jamaEntry, CTestBase? a_Child = null)
        {
            m_JamaEntry = jamaEntry;
            Child = a_Child;
        }

        /// <summary>
        /// Copies an API entry through the public setters, so each change is announced.
        /// Null-conditional reads turn a missing Fields, status or project into null values;
        /// StatusColor is always prefixed with "#", so a missing colour gives just "#". LastUpdated
        /// is stamped with the local time, formatted by the current culture. AllFields is written
        /// straight to the entry and raises no notification.
        /// </summary>
        public void updateApiData(CApiJamaEntry apiJamaEntry)
        {
            // Assign values to the JamaEntry object
            JamaUniqueId = apiJamaEntry.Id;
            JamaGlobalId = apiJamaEntry.GlobalId;
            RequirementName = apiJamaEntry.Fields?.Name;
            RequirementDescription = apiJamaEntry.Fields?.Description;
            DocumentKey = apiJamaEntry.DocumentKey;
            StatusColor = "#" + apiJamaEntry.Fields?.Anforderungsstatus?.Color;
            StatusName = apiJamaEntry.Fields?.Anforderungsstatus?.Name;
            LastUpdated = System.DateTime.Now.ToString();
            ProjectName = apiJamaEntry.Project?.Fields?.Name;
            m_JamaEntry.AllFields = apiJamaEntry.AllFields;
        }
    }
}
