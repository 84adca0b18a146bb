namespace DialPlanCreator.Properties {
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (resourceMan == null) {
                    resourceMan = new global::System.Resources.ResourceManager("DialPlanCreator.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static string DialPlan {
            get { return ResourceManager.GetString("DialPlan"); }
        }

        internal static string MobileRule {
            get { return ResourceManager.GetString("MobileRule"); }
        }
    }
}
