// Stand-in for the runtime (the Peldevio Application Framework): the namespaces that the project's
// files and screens import but use no type of. The program's build compiles this file.
namespace Peldevio.ApplicationFramework.Attributes { }
namespace Peldevio.ApplicationFramework.Common.Geometry { }
namespace Peldevio.ApplicationFramework.Common.Index { }
namespace Peldevio.ApplicationFramework.Common.Logging { }
namespace Peldevio.ApplicationFramework.Common.Security.Log.Client { }
namespace Peldevio.ApplicationFramework.Controls.AlarmService { }
namespace Peldevio.ApplicationFramework.Controls.Designer { }
namespace Peldevio.ApplicationFramework.Controls.Foundation { }
namespace Peldevio.ApplicationFramework.Controls.Graphics.Isometric { }
namespace Peldevio.ApplicationFramework.Controls.Graphics.Shapes { }
namespace Peldevio.ApplicationFramework.Interop.OPCClient { }
namespace Peldevio.ApplicationFramework.Tools.Global { }
namespace Peldevio.ApplicationFramework.Tools.LocalObjectLightAccess { }
namespace Peldevio.ApplicationFramework.Tools.Logging { }
namespace Peldevio.ApplicationFramework.Tools.MessageLogger { }
namespace Peldevio.ApplicationFramework.Tools.Report { }
namespace Peldevio.ApplicationFramework.Tools.Selection { }
namespace Peldevio.ApplicationFramework.Tools.Tag { }
