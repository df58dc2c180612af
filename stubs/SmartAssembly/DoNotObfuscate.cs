// Stand-in for the obfuscator's attribute that marks a class to be left as it is; it does nothing.
namespace SmartAssembly.Attributes
{
	public class DoNotObfuscate : System.Attribute { }
}
