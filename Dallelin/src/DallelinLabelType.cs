/*
 * Lists the three label styles: Normal, Title and Hint.
 */
namespace Dallelin
{
    public enum DallelinLabelType
    {
        Normal, Title, Hint
    }
}
