using System;
using System.Collections.Generic;

namespace IXRIRIO.Common.Locators
{
    /// <summary>
    /// A locator is used to locate service instances. It is based on the service locator pattern. Every locator is a service provider.
    /// </summary>
    public interface ILocator : IServiceProvider
    {
        /// <summary>
        /// Clears all services completely.
        /// </summary>
        void Clear();

        /// <summary>
        /// Clears all instances of the specified service type.
        /// </summary>
        /// <param name="a_serviceType">The service type for which all instances shall be cleared.</param>
        void ClearAllInstances(Type a_serviceType);

        /// <summary>
        /// Clears all instances of the specified service type.
        /// </summary>
        /// <typeparam name="InstanceType">The type of the service to clear all instances for.</typeparam>
        void ClearAllInstances<InstanceType>();

        /// <summary>
        /// Clears the instance anf it's event listeners of the specified service type and key.
        /// </summary>
        /// <param name="a_serviceType">The service type for which the instance shall be cleared.</param>
        /// <param name="a_key">The key of the service.</param>
        void ClearInstance(Type a_serviceType, string a_key);

        /// <summary>
        /// Clears the instance anf it's event listeners of the specified service type and key.
        /// </summary>
        /// <typeparam name="InstanceType">The type of the service to clear the instance for.</typeparam>
        /// <param name="a_key">The key of the service.</param>
        void ClearInstance<InstanceType>(string a_key);

        /// <summary>
        /// Creates an instance of the specified instance type.
        /// </summary>
        /// <param name="a_instanceType">The type of instance to create.</param>
        /// <param name="a_key">The key of the instance.</param>
        /// <param name="a_constructorArguments">The constructor arguments.</param>
        /// <returns>An instance of the specified instance type.</returns>
        object CreateInstance(Type a_instanceType, string a_key, params object[] a_constructorArguments);

        /// <summary>
        /// Creates an instance of the specified instance type.
        /// </summary>
        /// <typeparam name="InstanceType">The type of instance to create.</typeparam>
        /// <param name="a_key">The key of the instance.</param>
        /// <param name="a_constructorArguments">The constructor arguments.</param>
        /// <returns>An instance of the specified instance type.</returns>
        InstanceType CreateInstance<InstanceType>(string a_key, params object[] a_constructorArguments);

        /// <summary>
        /// Determines whether there exist instances of the specified service type.
        /// </summary>
        /// <param name="a_serviceType">The type of the service to check the existence of instances.</param>
        /// <returns><c>true</c> if there exist instances; otherwise, <c>false</c>.</returns>
        bool ExistInstances(Type a_serviceType);

        /// <summary>
        /// Determines whether there exist instances of the specified service type.
        /// </summary>
        /// <typeparam name="InstanceType">The type of the service to check whether instances exist.</typeparam>
        /// <returns><c>true</c> if there exist instances; otherwise, <c>false</c>.</returns>
        bool ExistInstances<InstanceType>();

        /// <summary>
        /// Determines whether an instance is available by the specified key.
        /// </summary>
        /// <param name="a_serviceType">The type of service with which the instance is associated.</param>
        /// <param name="a_key">The key.</param>
        /// <returns>
        /// 	<c>true</c> if there is an instance available; otherwise, <c>false</c>.
        /// </returns>
        bool ExistsInstance(Type a_serviceType, string a_key);

        /// <summary>
        /// Determines whether an instance is available by the specified key.
        /// </summary>
        /// <typeparam name="InstanceType">The type of service with which the instance is associated.</typeparam>
        /// <param name="a_key">The key.</param>
        /// <returns>
        /// 	<c>true</c> if there is an instance available by the specified key; otherwise, <c>false</c>.
        /// </returns>
        bool ExistsInstance<InstanceType>(string a_key);

        /// <summary>
        /// Determines whether the specified service type is registered to the service locator.
        /// </summary>
        /// <param name="a_serviceType">The type of service to check.</param>
        /// <returns>
        /// 	<c>true</c> if the service is registered; otherwise, <c>false</c>.
        /// </returns>
        bool ExistsService(Type a_serviceType);

        /// <summary>
        /// Determines whether a service of the specified service type is registered to the service locator.
        /// </summary>
        /// <typeparam name="ServiceType">The type of service to check.</typeparam>
        /// <returns>
        /// 	<c>true</c> if the service is registered; otherwise, <c>false</c>.
        /// </returns>
        bool ExistsService<ServiceType>();

        /// <summary>
        /// Gets all instances of the specified instance type.
        /// </summary>
        /// <param name="a_instanceType">The type of instance to get.</param>
        /// <returns>All available instances of the specified instance type.</returns>
        IEnumerable<object> GetAllInstances(Type a_instanceType);

        /// <summary>
        /// Gets all instances of the specified instance type.
        /// </summary>
        /// <typeparam name="InstanceType">The type of instance to get.</typeparam>
        /// <returns>All available instances of the specified instance type.</returns>
        IEnumerable<InstanceType> GetAllInstances<InstanceType>();

        /// <summary>
        /// Gets the unique (default) instance of the specified instance type.
        /// </summary>
        /// <param name="a_instanceType">The type of instance to get.</param>
        /// <returns>The unique (default) instance of the specified instance type.</returns>
        object GetInstance(Type a_instanceType);

        /// <summary>
        /// Gets the instance of the specified instance type by its key.
        /// </summary>
        /// <param name="a_instanceType">The type of instance to get.</param>
        /// <param name="a_key">The key of the instance.</param>
        /// <returns>The instance of the specified instance type with the provided key.</returns>
        object GetInstance(Type a_instanceType, string a_key);

        /// <summary>
        /// Gets the unique (default) instance of the specified instance type.
        /// </summary>
        /// <typeparam name="InstanceType">The type of instance to get.</typeparam>
        /// <returns>The unique (default) instance of the specified instance type.</returns>
        InstanceType GetInstance<InstanceType>();

        /// <summary>
        /// Gets the instance of the specified instance type by its key.
        /// </summary>
        /// <typeparam name="InstanceType">The type of instance to get.</typeparam>
        /// <param name="a_key">The key of the instance.</param>
        /// <returns>The instance of the specified instance type with the provided key.</returns>
        InstanceType GetInstance<InstanceType>(string a_key);

        /// <summary>
        /// Gets the service object of the specified service type.
        /// </summary>
        /// <typeparam name="ServiceType">The type of service object to get.</typeparam>
        /// <returns>A service object of type <typeparamref name="ServiceType"/>.
        /// <para>-or-</para>
        /// <para>A <see langword="null"/> reference if there is no service object of type <typeparamref name="ServiceType"/>.</para></returns>
        ServiceType GetService<ServiceType>();

        /// <summary>
        /// Registers an instance of a service.
        /// </summary>
        /// <typeparam name="ServiceType">The type of the service.</typeparam>
        /// <param name="a_serviceObject">The service object.</param>
        void RegisterService<ServiceType>(object a_serviceObject);

        /// <summary>
        /// Registers an instance of a service.
        /// </summary>
        /// <param name="a_serviceType">The type of the service.</param>
        /// <param name="a_serviceObject">The service object.</param>
        void RegisterService(Type a_serviceType, object a_serviceObject);

        /// <summary>
        /// Unregisters the service of the specified service type.
        /// </summary>
        /// <typeparam name="ServiceType">The service type of which the service shall be unregistered.</typeparam>
        void UnregisterService<ServiceType>();

        /// <summary>
        /// Unregisters the service of the specified service type.
        /// </summary>
        /// <param name="a_serviceType">The service type of which the service shall be unregistered.</param>
        void UnregisterService(Type a_serviceType);
    }
}
