// Stand-in for the database connection of another component's interop library, which can't be had
// here. It holds the type alone: _cptTimeSurveyDets.Initialize takes it, and nothing calls a member.
namespace ZenrorioComDatabase
{
    public interface xnConnection
    {
    }
}
