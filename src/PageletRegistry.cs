using System;
using System.Collections.Generic;

/// <summary>
/// Creates the pagelets and includes a document names by class name (each needs a public
/// parameterless constructor). Every document gets new instances, since many pagelets read the
/// game state in their constructors; only the looked-up types are kept.
/// </summary>
public class PageletRegistry
{
	protected Dictionary<string, Type> _typeDictionary = new Dictionary<string, Type>();

	public FContainerPagelet CreatePagelet(string classname)
	{
		return (FContainerPagelet)Create(classname);
	}

	public Include CreateInclude(string classname)
	{
		return (Include)Create(classname);
	}

	protected object Create(string classname)
	{
		Type type;
		if (!_typeDictionary.TryGetValue(classname, out type))
		{
			type = Type.GetType(classname);
			if (type == null)
			{
				throw new ArgumentException("No pagelet or include class named " + classname);
			}
			_typeDictionary[classname] = type;
		}
		return Activator.CreateInstance(type);
	}
}
