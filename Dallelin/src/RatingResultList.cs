/*
 * The paged result list type that RatingManager returns for ratings.
 */
using Newtonsoft.Json;

namespace Dallelin
{
    public class RatingResultList : ResultList<Rating>
    {
    }
}
