#!/bin/sh
# Stand-in for the remote-support program that CalraNor.Helpers.RemoteAssistanceHelper starts
# (an outside program). The program's config names it in appSettings "RemoteAssistanceApp".
# It records that it was started, with its arguments, in $OCS_REMOTE_ASSISTANCE_LOG and exits.
log="${OCS_REMOTE_ASSISTANCE_LOG:-${TMPDIR:-/tmp}/ocs-remote-assistance.log}"
printf '%s started %s\n' "$(date '+%Y-%m-%d %H:%M:%S')" "$*" >> "$log"
