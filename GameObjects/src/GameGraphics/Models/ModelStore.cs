/*
 * Declares an empty model container with only a parameterless constructor and no state.
 */
namespace GameObjects.GameGraphics.Models
{
    class ModelStore
    {
        public ModelStore() { }
    }
}
