/*
 * Static access points to the fiscal registrator services held by the current application context:
 * GetProviderInstance returns the general provider, and FiscalRegistratorMSPOS returns the fiscal
 * core object.
 */
using LorriLio.Common.Device.Providers;
using LorriLio.Application;
using LorriLio.ClientModel3;
using LorriLio.Common.Device.MSPOS.Interfaces;

namespace ClientModel3.MD
{
    public class FiscalRegistrator
    {
        public static IFiscalRegistratorProvider GetProviderInstance()
        {
            return ApplicationContext.Current.FiscalRegistratorProvider;
        }

        /// <summary>
        /// Получить провайдер для работы с фискальным регистратором МСПОС
        /// </summary>
        public static IFiscalCore FiscalRegistratorMSPOS => ApplicationContext.Current.FiscalRegistratorMSPOS;
    }
}
