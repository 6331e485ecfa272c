// Namespaces that files of the program import and that hold no type of their own in this source.

namespace ASP.Libraries { }
namespace DAPLibrary.Utilities { }
namespace DAPLibrary._3rdPartyAccess { }
namespace DAPLibrary.log { }
namespace DiskAnalyzerPro.AppControls { }
namespace DiskAnalyzerPro.AppInstances { }
namespace DiskAnalyzerPro.AppLogger { }
namespace DiskAnalyzerPro.BusinessLogicLayer { }
namespace DiskAnalyzerPro.Controllers { }
namespace DiskAnalyzerPro.DriveCleaner { }
namespace DiskAnalyzerPro.GlobalClasses { }
namespace DiskAnalyzerPro.HelperClass { }
namespace DiskAnalyzerPro.Licence { }
namespace DiskAnalyzerPro.LicenseHelpers { }
namespace DiskAnalyzerPro.ProfileManager { }
namespace DiskAnalyzerPro.Repository { }
namespace DiskAnalyzerPro.SystemTools { }
namespace DiskAnalyzerPro.Utilities { }
namespace DiskAnalyzerPro.cControls { }
namespace DiskAnalyzerPro.AppCode.Model { }
namespace DiskAnalyzerPro.AppCode.View { }
namespace DAPComponent { }
namespace DAPControl { }
namespace DAPDataModel { }
namespace DirectoryStructure { }
