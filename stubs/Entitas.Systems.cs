// Stand-in for the Entitas ECS framework: systems, reactive systems and the Systems container.
using System.Collections.Generic;

namespace Entitas {

    public interface ISystem {
    }

    public interface IInitializeSystem : ISystem {
        void Initialize();
    }

    public interface IExecuteSystem : ISystem {
        void Execute();
    }

    public interface ICleanupSystem : ISystem {
        void Cleanup();
    }

    /// <summary>
    /// Entitas' IReactiveSystem also declares Activate, Deactivate and Clear; here a reactive
    /// system cannot be paused, so its collector keeps gathering for its whole life.
    /// </summary>
    public interface IReactiveSystem : IExecuteSystem {
    }

    /// <summary>
    /// Execute takes what the collector gathered since the last run, keeps the entities that pass
    /// Filter, clears the collector, and passes them on; it does nothing when nothing passed.
    /// </summary>
    public abstract class ReactiveSystem<TEntity> : IReactiveSystem where TEntity : class, IEntity {

        readonly ICollector<TEntity> _collector;
        readonly List<TEntity> _buffer = new List<TEntity>();

        protected ReactiveSystem(IContext<TEntity> context) {
            _collector = GetTrigger(context);
        }

        protected abstract ICollector<TEntity> GetTrigger(IContext<TEntity> context);
        protected abstract bool Filter(TEntity entity);
        protected abstract void Execute(List<TEntity> entities);

        public void Execute() {
            if (_collector.count == 0) {
                return;
            }
            foreach (var entity in _collector.collectedEntities) {
                if (Filter(entity)) {
                    entity.Retain(this);
                    _buffer.Add(entity);
                }
            }
            _collector.ClearCollectedEntities();

            if (_buffer.Count == 0) {
                return;
            }
            try {
                Execute(_buffer);
            } finally {
                foreach (var entity in _buffer) {
                    entity.Release(this);
                }
                _buffer.Clear();
            }
        }

        public override string ToString() {
            return "ReactiveSystem(" + GetType().Name + ")";
        }
    }

    /// <summary>
    /// Runs its systems in the order they were added; a Systems can hold other Systems.
    /// </summary>
    public class Systems : IInitializeSystem, IExecuteSystem, ICleanupSystem {

        protected readonly List<IInitializeSystem> _initializeSystems = new List<IInitializeSystem>();
        protected readonly List<IExecuteSystem> _executeSystems = new List<IExecuteSystem>();
        protected readonly List<ICleanupSystem> _cleanupSystems = new List<ICleanupSystem>();

        /// <summary>
        /// Entitas' Systems also keeps tear-down systems and has TearDown; this stub has no
        /// tear-down list, so Add files a system only under initialize, execute and cleanup.
        /// </summary>
        public virtual Systems Add(ISystem system) {
            var initializeSystem = system as IInitializeSystem;
            if (initializeSystem != null) {
                _initializeSystems.Add(initializeSystem);
            }
            var executeSystem = system as IExecuteSystem;
            if (executeSystem != null) {
                _executeSystems.Add(executeSystem);
            }
            var cleanupSystem = system as ICleanupSystem;
            if (cleanupSystem != null) {
                _cleanupSystems.Add(cleanupSystem);
            }
            return this;
        }

        public virtual void Initialize() {
            for (int i = 0; i < _initializeSystems.Count; i++) {
                _initializeSystems[i].Initialize();
            }
        }

        public virtual void Execute() {
            for (int i = 0; i < _executeSystems.Count; i++) {
                _executeSystems[i].Execute();
            }
        }

        public virtual void Cleanup() {
            for (int i = 0; i < _cleanupSystems.Count; i++) {
                _cleanupSystems[i].Cleanup();
            }
        }
    }
}
