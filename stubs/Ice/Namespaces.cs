// Stand-in for the ERP framework: the namespaces that src/USState.cs opens with `using` and takes no type from.
// An empty namespace does not cross an assembly, so src/USState.csproj compiles this file too.
namespace Ice.Lib.Framework {
}
namespace Ice.Lib.Searching {
}
namespace Ice.Contracts {
}
