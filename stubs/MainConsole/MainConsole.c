/* Stand-in for the AdminConsole main console, which PropEditor expects to be running when it is started
 * on its own (CmnApp.IsAliveMainConsole looks for a process named MainConsole). It only waits until it
 * is stopped. Build: cc -o MainConsole stubs/MainConsole/MainConsole.c */
#include <unistd.h>

int main(void)
{
	pause();
	return 0;
}
