/*
 * Reads text for enum values from attributes on the value's own field, found by reflection through
 * its name. GetDescription falls back to the plain name when no Description attribute is found,
 * while GetDisplayName throws ArgumentException for every missing piece.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace mirovan.SecGate.Core.Extensions
{
	public static class EnumExtensions
	{
		public static string GetDescription(this Enum @enum)
		{
			var text = @enum.ToString();
			// A flags combination or an undefined number gives a name like "A, B" or "5" that
			// matches no member, so the plain name is returned.
			var members = @enum.GetType().GetMember(@enum.ToString());
			if (members?.Length > 0)
			{
				var attributes = members[0].GetCustomAttributes(typeof(DescriptionAttribute), false);
				if (attributes?.Length > 0)
				{
					text = ((DescriptionAttribute)attributes[0]).Description;
				}
			}

			return text;
		}

		public static string GetDisplayName(this Enum value)
		{
			var type = value.GetType();
			if (!type.IsEnum)
				throw new ArgumentException($"Type '{type}' is not Enum");

			var members = type.GetMember(value.ToString());
			if (members.Length == 0)
				throw new ArgumentException($"Member '{value}' not found in type '{type.Name}'");

			var member = members[0];
			var attributes = member.GetCustomAttributes(typeof(DisplayAttribute), false);
			if (attributes.Length == 0)
				throw new ArgumentException($"'{type.Name}.{value}' doesn't have DisplayAttribute");

			var attribute = (DisplayAttribute)attributes[0];
			// GetName returns the attribute's Name, looked up as a resource when ResourceType is
			// set.
			return attribute.GetName();
		}
	}
}
