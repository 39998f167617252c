// Namespaces the code imports that hold none of its types.
namespace Root { }
namespace FengBao.Model { }
namespace FengBao_StaticData { }
namespace FengGame.Hurt { }
namespace FengGame.HUD { }
namespace Winner { }
namespace Prefabs.Scripts.UI { }
namespace Prefabs.Scripts.Message { }
namespace Assets.Scripts.Gameplay.Feathers { }
