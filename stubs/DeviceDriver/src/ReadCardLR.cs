// Stand-in for the card reader device: there is no reader here, so Init and Exit only record the
// call; Init reports the (absent) reader as ready so the program starts.
namespace DeviceDriver
{
    public class ReadCardLR
    {
        public bool Init()
        {
            Recorder.Write("ReadCardLR.Init");
            return true;
        }

        public void Exit()
        {
            Recorder.Write("ReadCardLR.Exit");
        }
    }
}
