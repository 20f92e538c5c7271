// Stand-in for the Facebook sign-in service's Unity plugin: the scripts import its namespace and
// call nothing of it.
namespace Facebook
{
	internal static class NamespaceHolder
	{
	}
}
