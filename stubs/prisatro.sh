#!/usr/bin/env bash
# Stand-in for the PRISATRO 5100 device, not the device itself: it reads one command a line on
# stdin and answers it from a replies file, each reply line ending in "\r\n", then "OK"; a command
# that no line of the file names gets "ERROR".
# Replies file: "command<TAB>reply", one line a reply line, in order. The command is a shell
# pattern, so "config *" answers every config command not named on an earlier line. Lines
# starting with "#" are comments.
# Usage: prisatro.sh [replies file]   (default: respostas.txt beside this script)
respostas=${1:-$(dirname "$0")/respostas.txt}
while IFS= read -r comando; do
    comando=${comando%$'\r'}
    [ -n "$comando" ] || continue
    chave=
    while IFS=$'\t' read -r padrao resposta; do
        [[ $padrao == '#'* ]] && continue
        if [ -z "$chave" ]; then
            # The pattern is left unquoted so that * and ? match as in the shell.
            case "$comando" in
                $padrao) chave=$padrao ;;
            esac
        fi
        if [ -n "$chave" ] && [ "$padrao" = "$chave" ]; then
            printf '%s\r\n' "$resposta"
        fi
    done < "$respostas"
    if [ -n "$chave" ]; then
        printf 'OK\r\n'
    else
        printf 'ERROR\r\n'
    fi
done
