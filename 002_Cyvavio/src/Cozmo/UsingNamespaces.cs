// Namespaces that WhatsNewModaManager.cs imports but whose classes are not part of this project.
namespace Cozmo.RobotLost { }
namespace Cozmo.Quests { }
namespace Cozmo.ProgressBar { }
namespace Cozmo.CodeLab { }
namespace Cozmo.HelpFAQs { }
namespace Cozmo.Upgrades { }
