/*
 * Stand-in for the Pocket PC's coredll: only the two functions the program imports.
 * Built by src/AIFootball.csproj into the program's folder as libcoredll.so.
 */
#include <spawn.h>
#include <sys/types.h>
#include <sys/wait.h>
#include <unistd.h>

extern char **environ;

/* The soft input panel: a desktop has its own keyboard, so nothing is shown. */
int SipShowIM(int dwFlag)
{
	(void)dwFlag;
	return 1;
}

/*
 * Starts imageName (looked up on PATH) with cmdLine as its one argument. Returns non-zero only
 * when the program started. A middle child starts it and exits at once, so no zombie is left;
 * the process information is left as the caller gave it, since Helper never reads it.
 */
int CreateProcess(const char *imageName, const char *cmdLine, void *processAttributes,
	void *threadAttributes, int inheritHandles, int creationFlags, void *environment,
	void *currentDir, unsigned char *startupInfo, void *processInfo)
{
	char *argv[3];
	pid_t middle, started;
	int status;

	(void)processAttributes; (void)threadAttributes; (void)inheritHandles; (void)creationFlags;
	(void)environment; (void)currentDir; (void)startupInfo; (void)processInfo;
	if (imageName == NULL)
		return 0;
	argv[0] = (char *)imageName;
	argv[1] = (char *)cmdLine;
	argv[2] = NULL;

	middle = fork();
	if (middle < 0)
		return 0;
	if (middle == 0)
		_exit(posix_spawnp(&started, imageName, NULL, NULL, argv, environ) == 0 ? 0 : 1);
	if (waitpid(middle, &status, 0) != middle || !WIFEXITED(status) || WEXITSTATUS(status) != 0)
		return 0;
	return 1;
}
