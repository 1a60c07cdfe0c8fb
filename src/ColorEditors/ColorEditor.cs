/*
 * Shows Color values in an editor control as HTML color text, and accepts only types that can be
 * assigned to Color.
 */
using System;
using System.Drawing;
using SxlBdsWfx7Fk7RSoTd;
using AjmQOyOPdJrBdTdDDIR;
namespace ColorEditors
{
	internal class ColorEditor : ValueEditor
	{
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void SetValue(EditorControl control, object value)
		{
			(control).SetText(ColorTranslator.ToHtml(((Color)value)));
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override bool IsSupportedType(Type type)
		{
			// Color is a struct, so only the Color type itself passes this check.
			return typeof(Color).IsAssignableFrom(type);
		}
	}
}
