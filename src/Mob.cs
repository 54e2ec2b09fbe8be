// The namespace that AnalyticsReporter.NetworkRevenue.cs imports (using Mob;). No type of it is used, so it is
// declared empty.
namespace Mob
{
}
