// Stand-in for Unity IAP (UnityEngine.Purchasing): a store with no payment backend; nothing is owned unless a test marks it so.
namespace UnityEngine.Purchasing {

    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Unity's enum also has Consumable and Subscription; only NonConsumable exists here.
    /// </summary>
    public enum ProductType {
        NonConsumable
    }

    public interface IPurchasingModule {
    }

    public class StandardPurchasingModule : IPurchasingModule {

        static readonly StandardPurchasingModule _instance = new StandardPurchasingModule();

        StandardPurchasingModule() {
        }

        public static StandardPurchasingModule Instance() {
            return _instance;
        }
    }

    public class ConfigurationBuilder {

        readonly List<ProductDefinition> _products = new List<ProductDefinition>();

        ConfigurationBuilder() {
        }

        internal List<ProductDefinition> products { get { return _products; } }

        public static ConfigurationBuilder Instance(IPurchasingModule module) {
            if (module == null) {
                throw new ArgumentNullException("module");
            }
            return new ConfigurationBuilder();
        }

        public ConfigurationBuilder AddProduct(string id, ProductType type) {
            _products.RemoveAll(p => p.id == id);
            _products.Add(new ProductDefinition(id, type));
            return this;
        }
    }

    /// <summary>
    /// Unity's IStoreListener also receives initialization failures, purchases and purchase
    /// failures. This stub listener gets only the success callback.
    /// </summary>
    public interface IStoreListener {
        void OnInitialized(IStoreController controller, IExtensionProvider extensions);
    }

    public interface IExtensionProvider {
    }

    public interface IStoreController {
        ProductCollection products { get; }
    }

    public class ProductDefinition {

        internal ProductDefinition(string id, ProductType type) {
            this.id = id;
            this.type = type;
        }

        public string id { get; private set; }
        public ProductType type { get; private set; }
    }

    public class Product {

        internal Product(ProductDefinition definition, bool hasReceipt) {
            this.definition = definition;
            this.hasReceipt = hasReceipt;
        }

        public ProductDefinition definition { get; private set; }
        public bool hasReceipt { get; private set; }
    }

    public class ProductCollection {

        readonly Dictionary<string, Product> _products = new Dictionary<string, Product>();

        internal ProductCollection(IEnumerable<Product> products) {
            foreach (var product in products) {
                _products[product.definition.id] = product;
            }
        }

        /// <summary>
        /// Returns null for an id that was not registered.
        /// </summary>
        public Product WithID(string id) {
            Product product;
            _products.TryGetValue(id, out product);
            return product;
        }
    }

    public static class UnityPurchasing {

        public static void Initialize(IStoreListener listener, ConfigurationBuilder builder) {
            var products = new List<Product>();
            foreach (var definition in builder.products) {
                var owned = FakeStoreOwnership.IsOwned(definition.id);
                products.Add(new Product(definition, owned));
                System.Console.WriteLine("[Unity IAP] registered product " + definition.id + " (" + definition.type + "): "
                    + (owned ? "owned" : "not purchased"));
            }
            System.Console.WriteLine("[Unity IAP] store initialized with " + products.Count + " product(s)");
            // The listener is called at once, inside Initialize, and initialization always
            // succeeds. In Unity IAP, initialization finishes asynchronously and may fail.
            listener.OnInitialized(new StoreController(new ProductCollection(products)), new ExtensionProvider());
        }

        sealed class StoreController : IStoreController {

            readonly ProductCollection _products;

            public StoreController(ProductCollection products) {
                _products = products;
            }

            public ProductCollection products { get { return _products; } }
        }

        sealed class ExtensionProvider : IExtensionProvider {
        }
    }

    /// <summary>
    /// For tests only: the store answers every product unpaid except those marked here.
    /// </summary>
    public static class FakeStoreOwnership {

        static readonly HashSet<string> _owned = new HashSet<string>();

        public static void MarkOwned(string productId) {
            lock (_owned) {
                _owned.Add(productId);
            }
        }

        public static void Clear() {
            lock (_owned) {
                _owned.Clear();
            }
        }

        internal static bool IsOwned(string productId) {
            lock (_owned) {
                return _owned.Contains(productId);
            }
        }
    }
}
