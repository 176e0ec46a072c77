/*
 * Starts a phone call to number via the application context.
 */
using LorriLio.Application;

namespace LorriLio.ClientModel3
{
    public static class Phone
    {
        public static void Call(string number)
        {
            ApplicationContext.Current.PhoneCall(number);
        }
    }
}
