/*
 * Declares the managed side of the Java extender interface, which CarExtender implements.
 */
namespace Com.Solnetra.Support.V4.App {
    public partial class NotificationCompat {
        /// <summary>
        /// The third Register argument names the invoker type that wraps Java implementations of
        /// this interface.
        /// </summary>
        [global::Android.Runtime.Register ("com/solnetra/support/v4/app/NotificationCompat$Extender", "", "Com.Solnetra.Support.V4.App.NotificationCompat/IExtenderInvoker")]
        public interface IExtender : global::Android.Runtime.IJavaObject {

            /// <summary>
            /// The connector names the handler and assembly used when Java calls a managed
            /// implementation.
            /// </summary>
            [global::Android.Runtime.Register ("extend", "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetExtend_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_Handler:Com.Solnetra.Support.V4.App.NotificationCompat/IExtenderInvoker, SolnetraSDK")]
            global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder Extend (global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder p0);
        }
    }
}
