// Stand-in for the Entitas ECS framework: matchers that select entities by the components they have.
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Entitas {

    public interface IMatcher<TEntity> where TEntity : class, IEntity {

        int[] indices { get; }
        bool Matches(TEntity entity);
    }

    public interface ICompoundMatcher<TEntity> : IMatcher<TEntity> where TEntity : class, IEntity {
    }

    public interface INoneOfMatcher<TEntity> : ICompoundMatcher<TEntity> where TEntity : class, IEntity {
    }

    public interface IAnyOfMatcher<TEntity> : INoneOfMatcher<TEntity> where TEntity : class, IEntity {

        INoneOfMatcher<TEntity> NoneOf(params int[] indices);
        INoneOfMatcher<TEntity> NoneOf(params IMatcher<TEntity>[] matchers);
    }

    public interface IAllOfMatcher<TEntity> : IAnyOfMatcher<TEntity> where TEntity : class, IEntity {
    }

    /// <summary>
    /// Two matchers are equal when their AllOf, AnyOf and NoneOf index sets are equal, so a context
    /// hands out one group per distinct matcher.
    /// </summary>
    public sealed class Matcher<TEntity> : IAllOfMatcher<TEntity> where TEntity : class, IEntity {

        int[] _allOfIndices;
        int[] _anyOfIndices;
        int[] _noneOfIndices;
        int[] _indices;
        int _hash;
        bool _isHashCached;

        public string[] componentNames { get; set; }

        Matcher() {
        }

        public int[] indices {
            get {
                if (_indices == null) {
                    _indices = merge(_allOfIndices, _anyOfIndices, _noneOfIndices);
                }
                return _indices;
            }
        }

        public static IAllOfMatcher<TEntity> AllOf(params int[] indices) {
            var matcher = new Matcher<TEntity>();
            matcher._allOfIndices = distinct(indices);
            return matcher;
        }

        public static IAllOfMatcher<TEntity> AllOf(params IMatcher<TEntity>[] matchers) {
            var matcher = (Matcher<TEntity>)AllOf(indicesOf(matchers));
            matcher.takeNames(matchers);
            return matcher;
        }

        public static IAnyOfMatcher<TEntity> AnyOf(params int[] indices) {
            var matcher = new Matcher<TEntity>();
            matcher._anyOfIndices = distinct(indices);
            return matcher;
        }

        public static IAnyOfMatcher<TEntity> AnyOf(params IMatcher<TEntity>[] matchers) {
            var matcher = (Matcher<TEntity>)AnyOf(indicesOf(matchers));
            matcher.takeNames(matchers);
            return matcher;
        }

        INoneOfMatcher<TEntity> IAnyOfMatcher<TEntity>.NoneOf(params int[] indices) {
            _noneOfIndices = distinct(indices);
            changed();
            return this;
        }

        INoneOfMatcher<TEntity> IAnyOfMatcher<TEntity>.NoneOf(params IMatcher<TEntity>[] matchers) {
            takeNames(matchers);
            return ((IAnyOfMatcher<TEntity>)this).NoneOf(indicesOf(matchers));
        }

        public bool Matches(TEntity entity) {
            return (_allOfIndices == null || entity.HasComponents(_allOfIndices))
                && (_anyOfIndices == null || entity.HasAnyComponent(_anyOfIndices))
                && (_noneOfIndices == null || !entity.HasAnyComponent(_noneOfIndices));
        }

        void changed() {
            _indices = null;
            _isHashCached = false;
        }

        void takeNames(IMatcher<TEntity>[] matchers) {
            if (componentNames != null) {
                return;
            }
            foreach (var m in matchers) {
                var named = m as Matcher<TEntity>;
                if (named != null && named.componentNames != null) {
                    componentNames = named.componentNames;
                    return;
                }
            }
        }

        /// <summary>
        /// Entitas throws MatcherException when a matcher passed here has other than exactly one
        /// index; this stub takes every index of every matcher without that check.
        /// </summary>
        static int[] indicesOf(IMatcher<TEntity>[] matchers) {
            return matchers.SelectMany(m => m.indices).ToArray();
        }

        static int[] distinct(IEnumerable<int> indices) {
            return indices.Distinct().OrderBy(i => i).ToArray();
        }

        static int[] merge(params int[][] parts) {
            return distinct(parts.Where(p => p != null).SelectMany(p => p));
        }

        static bool sameIndices(int[] a, int[] b) {
            if (a == null || b == null) {
                return a == b;
            }
            return a.SequenceEqual(b);
        }

        public override bool Equals(object obj) {
            var other = obj as Matcher<TEntity>;
            if (other == null) {
                return false;
            }
            if (ReferenceEquals(this, other)) {
                return true;
            }
            return sameIndices(_allOfIndices, other._allOfIndices)
                && sameIndices(_anyOfIndices, other._anyOfIndices)
                && sameIndices(_noneOfIndices, other._noneOfIndices);
        }

        public override int GetHashCode() {
            if (!_isHashCached) {
                var hash = GetType().GetHashCode();
                hash = hashOf(_allOfIndices, hash, 1);
                hash = hashOf(_anyOfIndices, hash, 2);
                hash = hashOf(_noneOfIndices, hash, 3);
                _hash = hash;
                _isHashCached = true;
            }
            return _hash;
        }

        static int hashOf(int[] indices, int hash, int part) {
            if (indices == null) {
                return hash;
            }
            hash = hash * 31 + part;
            foreach (var index in indices) {
                hash = hash * 31 + index;
            }
            return hash;
        }

        public override string ToString() {
            var sb = new StringBuilder();
            appendPart(sb, "AllOf", _allOfIndices);
            appendPart(sb, "AnyOf", _anyOfIndices);
            appendPart(sb, "NoneOf", _noneOfIndices);
            return sb.ToString();
        }

        void appendPart(StringBuilder sb, string name, int[] indexArray) {
            if (indexArray == null) {
                return;
            }
            if (sb.Length > 0) {
                sb.Append(".");
            }
            sb.Append(name).Append("(");
            for (int i = 0; i < indexArray.Length; i++) {
                if (i > 0) {
                    sb.Append(", ");
                }
                var index = indexArray[i];
                sb.Append(componentNames != null && index < componentNames.Length ? componentNames[index] : index.ToString());
            }
            sb.Append(")");
        }
    }
}
