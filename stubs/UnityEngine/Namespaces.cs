// Stands in for Unity namespaces the scripts name in a using directive and use nothing from; written for this project.
namespace UnityEngine.EventSystems { internal static class Prazno { } }
namespace UnityEngine.SocialPlatforms { internal static class Prazno { } }
namespace UnityEngine.SocialPlatforms.GameCenter { internal static class Prazno { } }
namespace UnityEngine.Rendering { internal static class Prazno { } }
