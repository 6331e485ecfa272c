// Stand-in for the Xceed Zip for .NET library (Xceed.Zip, Xceed.FileSystem, Xceed.Compression,
// Xceed.Compression.Formats). The program only imports these namespaces and uses none of their
// types; its zip work goes through its own cXceedZip, written on System.IO.Compression.

namespace Xceed.Zip
{
}

namespace Xceed.FileSystem
{
}

namespace Xceed.Compression
{
}

namespace Xceed.Compression.Formats
{
}
