using System;
using System.Collections.Generic;
using System.Linq;

namespace IXRIRIO.Common
{
    /// <summary>
    /// Interface that defines methods for a service locator.
    /// </summary>
    public interface ILocator : IServiceProvider
    {
        /// <summary>
        /// Clears service locator.
        /// </summary>
        void Clear();

        /// <summary>
        /// Clears all instances of specified type from service locator.
        /// </summary>
        /// <param name="a_serviceType">Type of instances to clear.</param>
        void ClearAllInstances(Type a_serviceType);

        /// <summary>
        /// Clears all instances of specified type from service locator.
        /// </summary>
        /// <typeparam name="InstanceType">Type of instances to clear.</typeparam>
        void ClearAllInstances<InstanceType>();

        /// <summary>
        /// Clears an instance of specified type from service locator.
        /// </summary>
        /// <param name="a_serviceType">Type of instance to clear.</param>
        /// <param name="a_key">Key to the instance.</param>
        void ClearInstance(Type a_serviceType, String a_key);

        /// <summary>
        /// Clears an instance of specified type from service locator.
        /// </summary>
        /// <typeparam name="InstanceType">Type of instance to clear.</typeparam>
        /// <param name="a_key">Key to the instance.</param>
        void ClearInstance<InstanceType>(String a_key);

        /// <summary>
        /// Checks if any instances of the specified type exists in the ServiceLocator.
        /// </summary>
        /// <param name="a_serviceType">Instance type to check for.</param>
        /// <returns><c>true</c> if one or more instances of the specified type existst in the ServiceLocator, otherwise <c>false</c>.</returns>
        bool ExistInstances(Type a_serviceType);

        /// <summary>
        /// Checks if any instances of the specified type exists in the ServiceLocator.
        /// </summary>
        /// <typeparam name="InstanceType">Instance type to check for.</typeparam>
        /// <returns><c>true</c> if one or more instances of the specified type existst in the ServiceLocator, otherwise <c>false</c>.</returns>
        bool ExistInstances<InstanceType>();

        /// <summary>
        /// Checks if the specified instance exist in ServiceLocator.
        /// </summary>
        /// <param name="a_serviceType">Type of instance to check for existence.</param>
        /// <param name="a_key">Key to check for.</param>
        /// <returns><c>true</c> if the specified instance exist in the ServiceLocator, otherwise <c>false</c>.</returns>
        bool ExistsInstance(Type a_serviceType, String a_key);

        /// <summary>
        /// Checks if the specified instance exist in ServiceLocator.
        /// </summary>
        /// <typeparam name="InstanceType">Type of instance to check for existence.</typeparam>
        /// <param name="a_key">Key to check for.</param>
        /// <returns><c>true</c> if the specified instance exist in the ServiceLocator, otherwise <c>false</c>.</returns>
        bool ExistsInstance<InstanceType>(String a_key);

        /// <summary>
        /// Check if the any instance of the specified service has been registred.
        /// </summary>
        /// <param name="a_serviceType">The type of service to check for.</param>
        /// <returns><c>true</c> if the specified service is registered, otherwise <c>false</c>.</returns>
        bool ExistsService(Type a_serviceType);

        /// <summary>
        /// Check if the any instance of the specified service has been registred.
        /// </summary>
        /// <typeparam name="ServiceType">The type of service to check for.</typeparam>
        /// <returns><c>true</c> if the specified service is registered, otherwise <c>false</c>.</returns>
        bool ExistsService<ServiceType>();

        /// <summary>
        /// Gets all instances of the specified type from locator.
        /// </summary>
        /// <param name="a_instanceType">Type of instances to get.</param>
        /// <returns>A list of all instances of the specified type, or empty list
        /// if locator does not contain any instances of the specified type.</returns>
        IEnumerable<Object> GetAllInstances(Type a_instanceType);

        /// <summary>
        /// Gets all instances of the specified type from locator.
        /// </summary>
        /// <typeparam name="InstanceType">Type of instances to get.</typeparam>
        /// <returns>A list of all instances of the specified type, or empty list
        /// if locator does not contain any instances of the specified type.</returns>
        IEnumerable<InstanceType> GetAllInstances<InstanceType>();

        /// <summary>
        /// Gets an instance of the specified type from locator.
        /// </summary>
        /// <param name="a_instanceType">Type of instance to get.</param>
        /// <returns>An object of the specified type, or <c>null</c> if locator does
        /// not contain an unkeyed instance of the specified type.</returns>
        Object GetInstance(Type a_instanceType);

        /// <summary>
        /// Gets an instance of the specified type from locator.
        /// </summary>
        /// <param name="a_instanceType">Type of instance to get.</param>
        /// <param name="a_key">Key of the instance.</param>
        /// <returns>An object of the specified type, or <c>null</c> if locator does
        /// not contain an instance with the matching <paramref name="a_instanceType"/>
        /// and <paramref name="a_key"/>.</returns>
        Object GetInstance(Type a_instanceType, String a_key);

        /// <summary>
        /// Gets an instance of the specified type from locator.
        /// </summary>
        /// <typeparam name="InstanceType">Type of instance to get.</typeparam>
        /// <returns>An object of the specified type, or <c>null</c> if locator does
        /// not contain an object of the specified type.</returns>
        InstanceType GetInstance<InstanceType>();

        /// <summary>
        /// Gets an instance of the specified type from locator.
        /// </summary>
        /// <typeparam name="InstanceType">Type of instance to get.</typeparam>
        /// <param name="a_key">Key of the instance.</param>
        /// <returns>An object of the specified type, or <c>null</c> if locator does
        /// not contain an instance with the matching <typeparamref name="InstanceType"/>
        /// and <paramref name="a_key"/>.</returns>
        InstanceType GetInstance<InstanceType>(String a_key);

        /// <summary>
        /// Gets the last registered instance of the specified service.
        /// </summary>
        /// <typeparam name="ServiceType">The type of service to get.</typeparam>
        /// <returns>The last registered service, if a service of the specified type has been
        /// registered; otherwise, <c>null</c>.</returns>
        ServiceType GetService<ServiceType>();

        /// <summary>
        /// Registers a service in the service locator.
        /// </summary>
        /// <typeparam name="ServiceType">Service type.</typeparam>
        /// <param name="a_serviceObject">Service object.</param>
        void RegisterService<ServiceType>(Object a_serviceObject);

        /// <summary>
        /// Registers a service in the service locator.
        /// </summary>
        /// <param name="a_serviceType">Service type.</param>
        /// <param name="a_serviceObject">Service object.</param>
        void RegisterService(Type a_serviceType, Object a_serviceObject);

        /// <summary>
        /// Removes all instances of the specified service from the service locator.
        /// </summary>
        /// <typeparam name="ServiceType">Service Type.</typeparam>
        void UnregisterService<ServiceType>();

        /// <summary>
        /// Removes all instances of the specified service from the service locator.
        /// </summary>
        /// <param name="a_serviceType">Service Type.</param>
        void UnregisterService(Type a_serviceType);
    }

    /// <summary>
    /// Locator delegate definition.
    /// </summary>
    /// <returns>Instance of ILocator.</returns>
    public delegate ILocator TLocatorProvider();

    /// <summary>
    /// Interface for an IMessageBoxProvider2Provider.
    /// </summary>
    public interface IMessageBoxProvider2
    {
        /// <summary>
        /// Displays a message box with specified text.
        /// </summary>
        /// <param name="a_strText">A System.String that specifies the text to display.</param>
        /// <returns>A ProviderMessageBoxResultEx2 value.</returns>
        ProviderMessageBoxResultEx2 Show(String a_strText);

        /// <summary>
        /// Displays a message box with specified text and caption.
        /// </summary>
        /// <param name="a_strText">A System.String that specifies the text to display.</param>
        /// <param name="a_strCaption">A System.String that specifies the title bar caption to display.</param>
        /// <returns>A ProviderMessageBoxResultEx2 value.</returns>
        ProviderMessageBoxResultEx2 Show(String a_strText, String a_strCaption);

        /// <summary>
        /// Displays a message box with specified text, caption, and buttons.
        /// </summary>
        /// <param name="a_strText">A System.String that specifies the text to display.</param>
        /// <param name="a_strCaption">A System.String that specifies the title bar caption to display.</param>
        /// <param name="a_buttons">The buttons to display in the message box.</param>
        /// <returns>A ProviderMessageBoxResultEx2 value.</returns>
        ProviderMessageBoxResultEx2 Show(String a_strText, String a_strCaption, ProviderMessageBoxButtons2 a_buttons);

        /// <summary>
        /// Displays a message box with specified text, caption, buttons, and icon.
        /// </summary>
        /// <param name="a_strText">A System.String that specifies the text to display.</param>
        /// <param name="a_strCaption">A System.String that specifies the title bar caption to display.</param>
        /// <param name="a_buttons">A ProviderMessageBoxButtons2 value that specifies which buttons to display in the message box.</param>
        /// <param name="a_icon">A ProviderMessageBoxIcon2 value that specifies which icon to display in the message box.</param>
        /// <returns>A ProviderMessageBoxResultEx2 value</returns>
        ProviderMessageBoxResultEx2 Show(String a_strText, String a_strCaption, ProviderMessageBoxButtons2 a_buttons, ProviderMessageBoxIcon2 a_icon);

        /// <summary>
        /// Displays a message box with specified text, caption, buttons, icon, and default button.
        /// </summary>
        /// <param name="a_strText">A System.String that specifies the text to display.</param>
        /// <param name="a_strCaption">A System.String that specifies the title bar caption to display.</param>
        /// <param name="a_buttons">A ProviderMessageBoxButtons2 value that specifies which buttons to display in the message box.</param>
        /// <param name="a_icon">A ProviderMessageBoxIcon2 value that specifies which icon to display in the message box.</param>
        /// <param name="a_defaultButton">A ProviderMessageBoxDefaultButton2 value that specifies the default button for the message box.</param>
        /// <returns>A ProviderMessageBoxResultEx2 value.</returns>
        ProviderMessageBoxResultEx2 Show(String a_strText, String a_strCaption, ProviderMessageBoxButtons2 a_buttons, ProviderMessageBoxIcon2 a_icon, ProviderMessageBoxDefaultButton2 a_defaultButton);

        /// <summary>
        /// Displays a message box with specified text, error text, caption, buttons, icon, and default button.
        /// </summary>
        /// <param name="a_strText">A System.String that specifies the text to display.</param>
        /// <param name="a_strDescText">A System.String that specifies the seconadry descriptive text to display.</param>
        /// <param name="a_strCaption">A System.String that specifies the title bar caption to display.</param>
        /// <param name="a_buttons">A ProviderMessageBoxButtons2 value that specifies which buttons to display in the message box.</param>
        /// <param name="a_icon">A ProviderMessageBoxIcon2 value that specifies which icon to display in the message box.</param>
        /// <param name="a_defaultButton">A ProviderMessageBoxDefaultButton2 value that specifies the default button for the message box.</param>
        /// <returns>A ProviderMessageBoxResultEx2 value.</returns>
        ProviderMessageBoxResultEx2 Show(String a_strText, String a_strDescText, String a_strCaption, ProviderMessageBoxButtons2 a_buttons, ProviderMessageBoxIcon2 a_icon, ProviderMessageBoxDefaultButton2 a_defaultButton);

        /// <summary>
        /// Displays a message box with exception.
        /// </summary>
        /// <param name="a_exception">An exception caught.</param>
        void Show(Exception a_exception);

        /// <summary>
        /// Displays a message box with exception and error text.
        /// </summary>
        /// <param name="a_strError">An error string that specifies the error.</param>
        /// <param name="a_exception">An exception caught.</param>
        void Show(String a_strError, Exception a_exception);

        /// <summary>
        /// Displays a message box with all the parameters.
        /// </summary>
        /// <param name="a_strText">A System.String that specifies the text to display.</param>
        /// <param name="a_strDescText">A System.String that specifies the seconadry descriptive text to display.</param>
        /// <param name="a_strCaption">A System.String that specifies the title bar caption to display.</param>
        /// <param name="a_strButtonText">An array of strings that specifies which buttons to display in the message box.</param>
        /// <param name="a_icon">A ProviderMessageBoxIcon2 value that specifies which icon to display in the message box.</param>
        /// <param name="a_defaultButton">A ProviderMessageBoxDefaultButton2 value that specifies the default button for the message box.</param>
        /// <param name="a_strNotShowAgainDesc">A localized string to be showed next to the "Do not show again" check box.</param>
        /// <param name="a_translatedDesc">A collection of (a_strDescText, a_strTranslatedDesc) strings to be used for translations.</param>
        ProviderMessageBoxResultEx2 Show(String a_strText, String a_strDescText, String a_strCaption,
                                        String[] a_strButtonText, ProviderMessageBoxIcon2 a_icon, ProviderMessageBoxDefaultButton2 a_defaultButton, String a_strNotShowAgainDesc,
                                        ICollection<KeyValuePair<String, String>> a_translatedDesc);
    }

    /// <summary>
    /// MessageBoxButtons2 for IMessageBoxProvider2.
    /// </summary>
    public enum ProviderMessageBoxButtons2
    {
        /// <summary>
        /// The message box displays an OK button.
        /// </summary>
        OK = 0,

        /// <summary>
        /// The message box displays an OK and Cancel buttons.
        /// </summary>
        OKCancel = 1,

        /// <summary>
        /// The message box displays Yes, No and Cancel buttons.
        /// </summary>
        YesNoCancel = 2,

        /// <summary>
        /// The message box displays Yes and No buttons.
        /// </summary>
        YesNo = 3,
    }

    /// <summary>
    /// MessageBoxDefaultButton2 for IMessageBoxProvider2.
    /// </summary>
    public enum ProviderMessageBoxDefaultButton2
    {
        /// <summary>
        /// The first button on the message box is the default button.
        /// </summary>
        Button1 = 0,

        /// <summary>
        /// The second button on the message box is the default button.
        /// </summary>
        Button2 = 1,

        /// <summary>
        /// The third button on the message box is the default button.
        /// </summary>
        Button3 = 2,
    }

    /// <summary>
    /// DialogResult2 for IMessageBoxProvider2.
    /// </summary>
    public enum ProviderMessageBoxResultEx2
    {
        /// <summary>
        /// The dialog box return value is OK (usually sent from a button
        /// labeled OK).
        /// </summary>
        OK = 0,

        /// <summary>
        /// The dialog box return value is Cancel (usually sent from a
        /// button labeled Cancel).
        /// </summary>
        Cancel = 1,

        /// <summary>
        /// The dialog box return value is Yes (usually sent from a button
        /// labeled Yes).
        /// </summary>
        Yes = 2,

        /// <summary>
        /// The dialog box return value is No (usually sent from a button
        /// labeled No).
        /// </summary>
        No = 3,

        /// <summary>
        /// The dialog box return value is Button1.
        /// </summary>
        Button1 = 4,

        /// <summary>
        /// The dialog box return value is Button2.
        /// </summary>
        Button2 = 5,

        /// <summary>
        /// The dialog box return value is Button3.
        /// </summary>
        Button3 = 6,
    }
}
