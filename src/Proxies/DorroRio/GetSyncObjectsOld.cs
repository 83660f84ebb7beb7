namespace Proxies.DorroRio;
