// Stand-in for the SolleVia library: GeneralSettings names its namespace and calls nothing in it.
// An empty namespace is only seen inside its own compilation, so src/Game.csproj compiles this file.
namespace SolleVia
{
}
