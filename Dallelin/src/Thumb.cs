/*
 * Identifies one of two thumbs, Upper or Lower.
 */
namespace Dallelin
{
    public enum Thumb { Upper, Lower };
}
