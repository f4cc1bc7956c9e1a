// Stand-in for libraries that the game imports and never uses (Google Play Games, Prime31's
// RestKit, SimpleJSON, MiniJSON, I2 Localization and others): empty namespaces.
namespace GooglePlayGames { }
namespace GooglePlayGames.BasicApi { }
namespace P31RestKit { }
namespace P31RestKit.SharpJson { }
namespace SimpleJSON { }
namespace MiniJSON { }
namespace I2.Loc { }
namespace Bubbles { }
namespace Assets.P31NFTs { }
namespace AssemblyCSharp { }
namespace RestKit { }
namespace Rest { }
