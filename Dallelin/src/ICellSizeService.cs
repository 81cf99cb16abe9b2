namespace Dallelin
{
	/// <summary>
	/// Used internally by BindableLayout hack, to calculate the ListView item height compared to the content length.
	/// The effect is that manual string length wrapping is not required anymore if we do not mind spanning cells vertically.
	/// </summary>
	public interface ICellSizeService
	{
		/// <summary>
		/// Calculate height of one cell depending on the text.
		/// Measures are regardless of other paddings or margins.
		/// </summary>
		/// <param name="text">Actual string.</param>
		/// <param name="width">Width in which it will occur without scrolling.</param>
		/// <param name="fontName">Name of the registered font.</param>
		/// <param name="fontSize">Size override.</param>
		float EstimateCellHeight(string text, int width, string fontName, float fontSize, bool extraLine = false);
	}
}
