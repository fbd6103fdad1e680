// Stand-in for Zenject: a container that binds instances by their type, resolves them, injects
// installers with it and instantiates prefabs into the stand-in scene.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Zenject
{
    public abstract class MonoInstaller : MonoBehaviour
    {
        public MonoInstaller()
        {
        }

        public MonoInstaller(IntPtr pointer) : base(pointer)
        {
        }

        protected DiContainer Container { get; private set; }

        public abstract void InstallBindings();

        internal void Inject(DiContainer container)
        {
            Container = container;
        }
    }

    public class ProjectContext : MonoBehaviour
    {
        public ProjectContext(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class DiContainer
    {
        private readonly Dictionary<Type, object> _bindings = new Dictionary<Type, object>();

        public IEnumerable<Type> BoundTypes => _bindings.Keys;

        public void BindInstance<T>(T instance)
        {
            _bindings[typeof(T)] = instance;
        }

        public T Resolve<T>()
        {
            return _bindings.TryGetValue(typeof(T), out var instance) ? (T)instance : throw new InvalidOperationException($"Nothing is bound to {typeof(T).Name}.");
        }

        /// <summary>
        /// Gives an installer this container, as a scene context does before InstallBindings.
        /// </summary>
        public void Inject(MonoInstaller installer)
        {
            installer.Inject(this);
        }

        public GameObject InstantiatePrefab(GameObject prefab)
        {
            var clone = new GameObject { name = prefab.name + "(Clone)" };
            GameObject.Scene.Add(clone);
            return clone;
        }
    }
}
