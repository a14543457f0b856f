/*
 * Declares an empty serializable class with only a parameterless constructor.
 */
using System;

namespace NormeBex
{
	[Serializable()]
	public class Deserialize
	{
		public Deserialize()
		{
		}
	}
}
