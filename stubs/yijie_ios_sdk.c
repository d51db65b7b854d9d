/* Stand-in for the YiJie iOS SDK (IYIJIEIOS), the YJIOS channel's sign-in and billing, which are not
   rebuilt: each function prints its call and keeps it in the call log; nothing is ever paid. */
#include "sdk_calls.h"

void onCreate_listener(void *context, const char *gameObject, const char *listener)
{
    record("onCreate_listener(%s, %s)", gameObject, listener);
}

void setLoginListener(void *context, const char *gameObject, const char *listener)
{
    record("setLoginListener(%s, %s)", gameObject, listener);
}

void YIJIEAPPSInit(void)
{
    record("YIJIEAPPSInit()");
}

void login(void *context, const char *customParams)
{
    record("login(%s)", customParams);
}

void logout(void *context, const char *customParams)
{
    record("logout(%s)", customParams);
}

void YIJIEAPPSDownloadGame(const char *downloadUrl)
{
    record("YIJIEAPPSDownloadGame(%s)", downloadUrl);
}

void exitInterface(void *context, const char *gameObject, const char *listener)
{
    record("exitInterface(%s, %s)", gameObject, listener);
}

void pay(void *context, const char *gameObject, int unitPrice, const char *unitName, int count, const char *callBackInfo,
         const char *callBackUrl, const char *payResultListener)
{
    record("pay(%s, %d, %s, %d, %s, %s, %s)", gameObject, unitPrice, unitName, count, callBackInfo, callBackUrl,
           payResultListener);
}

void setRoleData(void *context, const char *roleId, const char *roleName, const char *roleLevel, const char *zoneId,
                 const char *zoneName)
{
    record("setRoleData(%s, %s, %s, %s, %s)", roleId, roleName, roleLevel, zoneId, zoneName);
}

void setData(void *context, const char *key, const char *value)
{
    record("setData(%s, %s)", key, value);
}
