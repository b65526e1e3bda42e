// Namespaces that the 015 files import (using) but from which they use nothing: declared empty
// so that those using directives resolve.
namespace Core.Classes.Data { }
namespace Core.Classes.Utilities { }
namespace Core.Classes.Utilities.Reflection { }
namespace Allineamento { }
namespace Due.Document { }
namespace Due.Printers { }
namespace Due.Classes.Uniform.Settings { }
