/*
 * Exposes a single event, InserFloatEvent, with plain EventArgs and no data property.
 */
namespace IRepository.FloatRepisotoryClasses
{
    public interface IRepisotoryFloatEvent
    {
        event EventHandler<EventArgs> InserFloatEvent;
    }
}
