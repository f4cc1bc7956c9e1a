// Stand-in for the parts of Unity that the game only imports and never uses (uGUI, scene
// management, networking, events, rendering): empty namespaces.
namespace UnityEngine.UI { }
namespace UnityEngine.SceneManagement { }
namespace UnityEngine.Networking { }
namespace UnityEngine.Events { }
namespace UnityEngine.EventSystems { }
namespace UnityEngine.Rendering { }
namespace UnityEngine.Rendering.PostProcessing { }
