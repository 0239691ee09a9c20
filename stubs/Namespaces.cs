// Stand-in: empty namespaces for the plug-ins and Unity modules that the game imports but whose
// members it never calls.
namespace UnityEngine.UI { }
namespace UnityEngine.Events { }
namespace UnityEngine.SceneManagement { }
namespace UnityEngine.SocialPlatforms { }
namespace UnityEngine.Networking { }
namespace SmartLocalization { }
namespace SgLib { }
namespace Soomla.Store { }
namespace P31RestKit { }
namespace P31.RestKit { }
namespace Holoville.HOTween { }
namespace GoogleMobileAds.Api { }
namespace Clinic.RestObj { }
