// The namespace that AnalyticsReporter.3.cs imports (using Mob;). No type of it is used, so it is
// declared empty.
namespace Mob
{
}
