using System;

using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.Kernel.Communication;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.Udo.Kernel.DataModel {
    /// <summary>
    /// Udo Core related interface of <see cref="CParameter"/>.
    /// </summary>
    /// <seealso cref="IParameterLayout"/>
    public interface IUdoParameter : IBaseParameter, IParameterLayout {
        /// <summary>
        /// Compare <see cref="CUdoParameter.CommunicationErrorMessageChanged"/>.
        /// </summary>
        event EventHandler CommunicationErrorMessageChanged;

        /// <summary>
        /// Compare <see cref="CUdoParameter.DataSourceChanged"/>
        /// </summary>
        event EventHandler DataSourceChanged;

        /// <summary>
        /// Compare <see cref="CUdoParameter.LastReadDateTimeChanged"/>
        /// </summary>
        event EventHandler LastReadDateTimeChanged;

        /// <summary>
        /// Compare <see cref="CUdoParameter.LastWrittenDateTimeChanged"/>
        /// </summary>
        event EventHandler LastWrittenDateTimeChanged;

        /// <summary>
        /// Compare <see cref="CUdoParameter.OnlineStateChanged"/>.
        /// </summary>
        event EventHandler OnlineStateChanged;

        /// <summary>
        /// Compare <see cref="CUdoParameter.ReadabilityChanged"/>.
        /// </summary>
        event EventHandler ReadabilityChanged;

        /// <summary>
        /// Compare <see cref="CUdoParameter.SpecialValueSet"/>.
        /// </summary>
        event EventHandler SpecialValueSet;
        
        /// <summary>
        /// Compare <see cref="CUdoParameter.communicationErrorMessage"/>.
        /// </summary>
        string communicationErrorMessage {
            // Settable so the communication layer can store an error text;
            // CommunicationErrorMessageChanged reports the change.
            get;
            set;
        }

        /// <summary>
        /// Compare <see cref="CUdoParameter.dataModel"/>.
        /// </summary>
        CUdoDataModel dataModel {
            // The owning data model; fixed, so it has no setter.
            get;
        }

        /// <summary>
        /// Compare <see cref="CUdoParameter.dataSource"/>.
        /// </summary>
        TParameterDataSource dataSource {
            get;
            set;
        }

        /// <summary>
        /// Compare <see cref="CUdoParameter.initiatedModificationRequest"/>.
        /// </summary>
        CUdoParameterModificationRequest initiatedModificationRequest {
            // The request this parameter started itself, distinct from requests only registered
            // through registerModificationRequest.
            get;
            set;
        }

        /// <summary>
        /// Compare <see cref="CUdoParameter.managedInvalidFlag"/>.
        /// </summary>
        bool managedInvalidFlag {
            // The managed value, processed value and invalid flag are read-only here; they change
            // only through setManagedValue, setManagedProcessedValue and validateManagedValue.
            get;
        }

        /// <summary>
        /// Compare <see cref="CUdoParameter.managedProcessedValue"/>.
        /// </summary>
        string managedProcessedValue {
            get;
        }

        /// <summary>
        /// Compare <see cref="CUdoParameter.managedValue"/>.
        /// </summary>
        string managedValue {
            get;
        }

        /// <summary>
        /// Compare <see cref="CUdoParameter.onlineState"/>.
        /// </summary>
        EUdoParameterOnlineStates onlineState {
            // A combination of EUdoParameterOnlineStates flags, changed with setOnlineState and
            // removeOnlineState and queried with isOnlineStateSet.
            get;
        }

        /// <summary>
        /// Compare <see cref="CUdoParameter.originalValue"/>.
        /// </summary>
        TUdoOriginalValue originalValue {
            // Reference value for modification tracking; applyCurrentValueAsOriginalValue replaces
            // it with the current value.
            get;
        }

        /// <summary>
        /// Compare <see cref="CUdoParameter.lastReadDateTime"/>.
        /// </summary>
        DateTime lastReadDateTime {
            // Changes raise LastReadDateTimeChanged.
            get;
            set;
        }

        /// <summary>
        /// Compare <see cref="CUdoParameter.lastWrittenDateTime"/>.
        /// </summary>
        DateTime lastWrittenDateTime {
            // Changes raise LastWrittenDateTimeChanged.
            get;
            set;
        }

        /// <summary>
        /// Compare <see cref="CUdoParameter.applyCurrentValueAsOriginalValue"/>.
        /// </summary>
        void applyCurrentValueAsOriginalValue();

        /// <summary>
        /// Compare <see cref="CUdoParameter.applyReadWriteParameter"/>.
        /// </summary>
        void applyReadWriteParameter(CUdoReadWriteParameter a_readWriteParam);

        /// <summary>
        /// Compare <see cref="CUdoParameter.determineValueErrorText"/>.
        /// </summary>
        string determineValueErrorText(string a_value);

        /// <summary>
        /// Compare <see cref="CUdoParameter.generateTranslatedErrorMessage"/>.
        /// </summary>
        string generateTranslatedErrorMessage();
        
        /// <summary>
        /// Compare <see cref="CUdoParameter.isOnlineStateSet"/>.
        /// </summary>
        bool isOnlineStateSet(EUdoParameterOnlineStates a_onlineState);

        /// <summary>
        /// Compare <see cref="CUdoParameter.onEdited"/>.
        /// </summary>
        void onEdited();

        /// <summary>
        /// Compare <see cref="CUdoParameter.onModificationRequestClosed"/>.
        /// </summary>
        void onModificationRequestClosed(CUdoParameterModificationRequest a_modificationRequest, EUdoCommunicationTypes a_communicationType);

        /// <summary>
        /// Compare <see cref="CUdoParameter.onOnlineStateChanged"/>.
        /// </summary>
        void onOnlineStateChanged();

        /// <summary>
        /// Compare <see cref="CUdoParameter.onPostRead"/>.
        /// </summary>
        bool onPostRead();

        /// <summary>
        /// Compare <see cref="CUdoParameter.onPostWrite"/>.
        /// </summary>
        bool onPostWrite();

        /// <summary>
        /// Compare <see cref="CUdoParameter.onReadabilityChanged"/>.
        /// </summary>
        void onReadabilityChanged();

        /// <summary>
        /// Compare <see cref="CUdoParameter.onSpecialValueSet"/>.
        /// </summary>
        void onSpecialValueSet();

        /// <summary>
        /// Compare <see cref="CUdoParameter.registerModificationRequest"/>.
        /// </summary>
        void registerModificationRequest(CUdoParameterModificationRequest a_modificationRequest);

        /// <summary>
        /// Compare <see cref="CUdoParameter.removeOnlineState"/>.
        /// </summary>
        void removeOnlineState(EUdoParameterOnlineStates a_onlineState);

        /// <summary>
        /// Compare <see cref="CUdoParameter.restoreOldValue"/>.
        /// </summary>
        void restoreOldValue();

        /// <summary>
        /// Compare <see cref="CParameter.setManagedProcessedValue"/>.
        /// </summary>
        void setManagedProcessedValue(string a_strValue);

        /// <summary>
        /// Compare <see cref="CParameter.setManagedValue"/>.
        /// </summary>
        void setManagedValue(string a_strValue);

        /// <summary>
        /// Compare <see cref="CParameter.setModifiedFlags"/>.
        /// </summary>
        void setModifiedFlags(bool a_bModifiedFlag);

        /// <summary>
        /// Compare <see cref="CUdoParameter.setOnlineState"/>.
        /// </summary>
        void setOnlineState(EUdoParameterOnlineStates a_onlineState);

        /// <summary>
        /// Compare <see cref="CUdoParameter.unregisterModificationRequest"/>.
        /// </summary>
        void unregisterModificationRequest(CUdoParameterModificationRequest a_modificationRequest);

        /// <summary>
        /// Compare <see cref="CParameter.validateManagedValue"/>.
        /// </summary>
        void validateManagedValue(string a_strValue);
    }
}
