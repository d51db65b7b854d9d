/* Stand-in for the native iOS channel SDK of WYIOS and XQLJBIOS, which share one API, and, built with
   -DXGIOS, of XGIOS, whose signatures differ. Sign-in and billing are not rebuilt: each function prints
   its call, no payment is ever under way, and the IDFA is all zeros, as a device gives with tracking off. */
#include "sdk_calls.h"

void APPSLogin(const char *packagename, const char *appPayUrl, const char *aborder_url, const char *auto_login)
{
    record("APPSLogin(%s, %s, %s, %s)", packagename, appPayUrl, aborder_url, auto_login);
}

#ifdef XGIOS
void APPSSubmitUserGameData(const char *roleID, const char *roleName, const char *serverID, const char *serverName,
                            const char *level, const char *vipLevel, const char *behavior)
{
    record("APPSSubmitUserGameData(%s, %s, %s, %s, %s, %s, %s)", roleID, roleName, serverID, serverName, level, vipLevel,
           behavior);
}

void APPSPay(const char *payway, const char *appProductID, const char *abProductID, const char *abNotifyurl, int price,
             const char *order, const char *iosNotifyurl)
{
    record("APPSPay(%s, %s, %s, %s, %d, %s, %s)", payway, appProductID, abProductID, abNotifyurl, price, order, iosNotifyurl);
}
#else
void APPSInit(void)
{
    record("APPSInit()");
}

void APPSSubmitUserGameData(const char *roleID, const char *roleName, int serverID, const char *serverName, const char *level,
                            int vipLevel, const char *behavior, int registerTime, int currentTime, int balance,
                            const char *partyName)
{
    record("APPSSubmitUserGameData(%s, %s, %d, %s, %s, %d, %s, %d, %d, %d, %s)", roleID, roleName, serverID, serverName,
           level, vipLevel, behavior, registerTime, currentTime, balance, partyName);
}

void APPSPay(const char *payway, const char *appProductID, const char *abProductID, const char *abNotifyurl, int price,
             const char *order, const char *iosNotifyurl, const char *payContent)
{
    record("APPSPay(%s, %s, %s, %s, %d, %s, %s, %s)", payway, appProductID, abProductID, abNotifyurl, price, order,
           iosNotifyurl, payContent);
}
#endif

void APPSLogout(void)
{
    record("APPSLogout()");
}

int APPIsPaying(const char *productID)
{
    record("APPIsPaying(%s)", productID);
    return 0;
}

void APPSDownloadGame(const char *downloadurl)
{
    record("APPSDownloadGame(%s)", downloadurl);
}

char *iOSgetIDFA(void)
{
    record("iOSgetIDFA()");
    return strdup("00000000-0000-0000-0000-000000000000");
}
