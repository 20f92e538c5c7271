//This is a placeholder implementation
class AVIPhoneInterface
{
    public static bool iOSDeviceIsIpad()
    {
        // Always false, so every caller treats the device as not an iPad.
        return false;
    }
}
