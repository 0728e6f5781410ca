// Stand-in for Xamarin.Auth: placeholder until the sign-in stand-in is written.
namespace Xamarin.Auth { public class Account { } }
