// Stand-in for the SimpleJSON library: the scripts only name its namespace in a using.
namespace SimpleJSON
{
}
