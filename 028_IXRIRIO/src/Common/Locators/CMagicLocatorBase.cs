/*
 * Keeps two registries keyed by Type.FullName. One holds named instances per type, created on
 * demand with Activator and reused on later requests. The other holds service objects that must be
 * registered explicitly, one per type. A null instance key is treated as the empty key, which
 * GetInstance without a key uses as the default instance. Because keys are full names, two types
 * with the same full name share entries.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace IXRIRIO.Common.Locators
{
    public abstract class CMagicLocatorBase : ILocator, IServiceProvider
    {
        /// <summary>
        /// The outer key is the type's full name and the inner key is the instance name. Both lists
        /// are kept sorted by key.
        /// </summary>
        private SortedList<string, SortedList<string, object>> m_instancesCollection = new SortedList<string, SortedList<string, object>>();

        private SortedList<string, object> m_serviceObjectsCollection = new SortedList<string, object>();

        /// <summary>
        /// Disposes every IDisposable instance before dropping all entries. Service objects are
        /// removed but not disposed.
        /// </summary>
        public void Clear()
        {
            foreach (var nameAndObject in m_instancesCollection.Values)
            {
                foreach (var instance in nameAndObject.Values)
                {
                    if (instance is IDisposable)
                        ((IDisposable)instance).Dispose();
                }
            }
            m_instancesCollection.Clear();

            m_serviceObjectsCollection.Clear();
        }

        /// <summary>
        /// Disposes and removes the type's instances but keeps its empty entry, so ExistInstances
        /// still returns true afterwards.
        /// </summary>
        public void ClearAllInstances(Type a_instanceType)
        {
            CheckType(a_instanceType);

            if (m_instancesCollection.ContainsKey(a_instanceType.FullName))
            {
                var nameAndObject = m_instancesCollection[a_instanceType.FullName];
                foreach (var instance in nameAndObject.Values)
                {
                    if (instance is IDisposable)
                        ((IDisposable)instance).Dispose();
                }
                nameAndObject.Clear();
            }
        }

        public void ClearAllInstances<InstanceType>()
        {
            var l_instanceType = typeof(InstanceType);
            ClearAllInstances(l_instanceType);
        }

        /// <summary>
        /// An unknown type does nothing. A known type with an unknown key makes the SortedList
        /// indexer throw KeyNotFoundException.
        /// </summary>
        public void ClearInstance(Type a_instanceType, string a_key)
        {
            CheckArguments(a_instanceType, ref a_key);

            if (m_instancesCollection.ContainsKey(a_instanceType.FullName))
            {
                var _instanceType = m_instancesCollection[a_instanceType.FullName];

                var instance = _instanceType[a_key];
                if (instance is IDisposable)
                    ((IDisposable)instance).Dispose();

                _instanceType.Remove(a_key);
            }
        }

        public void ClearInstance<InstanceType>(string a_key)
        {
            var l_instanceType = typeof(InstanceType);
            ClearInstance(l_instanceType, a_key);
        }

        /// <summary>
        /// Get-or-create: an existing instance under the same type and key is returned as is, so
        /// constructor arguments matter only on the first call. Example: calling with key "a" and
        /// argument 5, then key "a" and argument 7, returns the object built with 5.
        /// </summary>
        public object CreateInstance(Type a_instanceType, string a_key, params object[] a_constructorArguments)
        {
            CheckArguments(a_instanceType, ref a_key);

            if (m_instancesCollection.ContainsKey(a_instanceType.FullName))
            {
                var valueDictionary = m_instancesCollection[a_instanceType.FullName];

                if (valueDictionary.ContainsKey(a_key))
                {
                    return valueDictionary[a_key];
                }

                // else

                var newInstance = Activator.CreateInstance(a_instanceType, a_constructorArguments);
                valueDictionary.Add(a_key, newInstance);
                return newInstance;
            }
            // else
            var nameDictionary = new SortedList<string, object>();
            m_instancesCollection.Add(a_instanceType.FullName, nameDictionary);

            var newObj = Activator.CreateInstance(a_instanceType, a_constructorArguments);
            nameDictionary.Add(a_key, newObj);
            return newObj;
        }

        public InstanceType CreateInstance<InstanceType>(string a_key, params object[] a_constructorArguments)
        {
            var l_instanceType = typeof(InstanceType);

            return (InstanceType)CreateInstance(l_instanceType, a_key, a_constructorArguments);
        }

        public bool ExistsInstance(Type a_instanceType, string a_key)
        {
            CheckArguments(a_instanceType, ref a_key);

            // Both levels are tested so the indexer is never hit for a missing type.
            return (m_instancesCollection.ContainsKey(a_instanceType.FullName) && m_instancesCollection[a_instanceType.FullName].ContainsKey(a_key));
        }

        public bool ExistsInstance<InstanceType>(string a_key)
        {
            var l_instanceType = typeof(InstanceType);
            return ExistsInstance(l_instanceType, a_key);
        }

        public bool ExistInstances(Type a_instanceType)
        {
            CheckType(a_instanceType);

            // Reports whether the type ever had an entry, not whether instances remain; after
            // ClearAllInstances it is still true.
            return m_instancesCollection.ContainsKey(a_instanceType.FullName);
        }

        public bool ExistInstances<InstanceType>()
        {
            var l_instanceType = typeof(InstanceType);
            return ExistInstances(l_instanceType);
        }

        public bool ExistsService(Type a_serviceType)
        {
            CheckType(a_serviceType);

            return m_serviceObjectsCollection.ContainsKey(a_serviceType.FullName);
        }

        public bool ExistsService<ServiceType>()
        {
            var l_serviceType = typeof(ServiceType);
            return ExistsService(l_serviceType);
        }

        public IEnumerable<object> GetAllInstances(Type a_instanceType)
        {
            CheckType(a_instanceType);

            if (m_instancesCollection.ContainsKey(a_instanceType.FullName))
                return m_instancesCollection[a_instanceType.FullName].Values;

            return new List<object>(0);
        }

        public IEnumerable<InstanceType> GetAllInstances<InstanceType>()
        {
            var l_instanceType = typeof(InstanceType);

            if (m_instancesCollection.ContainsKey(l_instanceType.FullName))
            {
                // Cast converts each element lazily as the sequence is enumerated.
                return m_instancesCollection[l_instanceType.FullName].Values.Cast<InstanceType>();
            }

            return new List<InstanceType>(0);
        }

        [DebuggerStepThrough]
        public object GetInstance(Type a_instanceType)
        {
            // The empty key names the type's default instance.
            return GetInstance(a_instanceType, string.Empty);
        }

        [DebuggerStepThrough]
        public object GetInstance(Type a_instanceType, string a_key)
        {
            // Passing null arguments makes Activator use the parameterless constructor.
            return CreateInstance(a_instanceType, a_key, null);
        }

        public InstanceType GetInstance<InstanceType>()
        {
            var l_instanceType = typeof(InstanceType);
            return (InstanceType)GetInstance(l_instanceType, string.Empty);
        }

        public InstanceType GetInstance<InstanceType>(string a_key)
        {
            var l_instanceType = typeof(InstanceType);
            return (InstanceType)GetInstance(l_instanceType, a_key);
        }

        public ServiceType GetService<ServiceType>()
        {
            var l_serviceType = typeof(ServiceType);
            return (ServiceType)GetService(l_serviceType);
        }

        public void RegisterService(Type a_serviceType, object a_serviceObject)
        {
            CheckType(a_serviceType);
            if (a_serviceObject == null)
                throw new ArgumentNullException("The service object may not be null!");

            // Only one object per type is allowed. Registering again throws until
            // UnregisterService removes the first one.
            if (m_serviceObjectsCollection.ContainsKey(a_serviceType.FullName))
                throw new InvalidOperationException("The service is already registered!");

            m_serviceObjectsCollection.Add(a_serviceType.FullName, a_serviceObject);
        }
        
        public void RegisterService<ServiceType>(object a_serviceObject)
        {
            var l_serviceType = typeof (ServiceType);
            RegisterService(l_serviceType, a_serviceObject);
        }

        public void UnregisterService(Type a_serviceType)
        {
            CheckType(a_serviceType);
            if (!m_serviceObjectsCollection.ContainsKey(a_serviceType.FullName))
                throw new KeyNotFoundException("Service not found!");

            m_serviceObjectsCollection.Remove(a_serviceType.FullName);
        }

        public void UnregisterService<ServiceType>()
        {
            var l_serviceType = typeof (ServiceType);
            UnregisterService(l_serviceType);
        }

        [DebuggerStepThrough]
        public object GetService(Type a_serviceType)
        {
            CheckType(a_serviceType);
            // An unregistered type throws instead of returning null, so callers can check
            // ExistsService first.
            if (!m_serviceObjectsCollection.ContainsKey(a_serviceType.FullName))
                throw new KeyNotFoundException("Service not found!");

            return m_serviceObjectsCollection[a_serviceType.FullName];
        }

        [DebuggerHidden]
        private void CheckArguments(Type a_serviceType, ref string a_key)
        {
            CheckType(a_serviceType);
            // Mapping null to the empty string makes null and "" address the same instance.
            if (a_key == null)
                a_key = string.Empty;
        }

        [DebuggerHidden]
        private void CheckType(Type a_type)
        {
            if (a_type == null)
                throw new ArgumentNullException("The type may not be null!");
        }
    }
}
