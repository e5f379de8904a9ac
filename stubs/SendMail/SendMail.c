/*
 * Stands in for SendMail.dll (native, Windows), the alert sender that DataMonitor calls after each
 * check round and for offline notices: SendMail(title, message, filePath, nMode), SendSms(message, nMode),
 * SendPhone(message, nMode), SendWebChat(message, nMode); ANSI strings (UTF-8 under Mono), cdecl.
 * Every call is recorded as one line in SendMail.log beside this library (time, kind, mode, text, file;
 * line breaks written as \n). SendMail also delivers the mail by plain SMTP to the server that Mail.ini
 * (beside this library) names in [MailInfo]: SmtpServer (default 127.0.0.1), SmtpPort (default 25),
 * From, To (addresses split by ';'); the mail is labelled UTF-8 (the subject as an RFC 2047 encoded-word);
 * the file, when given, is named in the body. SMS, phone and WeChat
 * gateways are outside services: those alerts are recorded only. Returns 0 when done, -1 on failure.
 * DataMonitor.exe.config maps "SendMail.dll" here.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <unistd.h>
#include <arpa/inet.h>
#include <netdb.h>
#include <sys/socket.h>

static void own_dir(char *dir, size_t n)
{
    Dl_info info;
    dir[0] = '.'; dir[1] = 0;
    if (dladdr((void *)own_dir, &info) && info.dli_fname) {
        const char *slash = strrchr(info.dli_fname, '/');
        if (slash && (size_t)(slash - info.dli_fname) < n) {
            memcpy(dir, info.dli_fname, slash - info.dli_fname);
            dir[slash - info.dli_fname] = 0;
        }
    }
}

/* Reads key from [section] of Mail.ini beside the library (case-insensitive names). */
static void ini_read(const char *section, const char *key, const char *def, char *out, size_t n)
{
    char path[4096], line[1024], cur[256] = "";
    own_dir(path, sizeof(path) - 16);
    strcat(path, "/Mail.ini");
    snprintf(out, n, "%s", def);
    FILE *f = fopen(path, "r");
    if (!f) return;
    while (fgets(line, sizeof(line), f)) {
        char *p = line, *e;
        while (*p == ' ' || *p == '\t') p++;
        line[strcspn(line, "\r\n")] = 0;
        if (*p == '[') {
            e = strchr(p, ']');
            if (e) { *e = 0; snprintf(cur, sizeof(cur), "%s", p + 1); }
            continue;
        }
        e = strchr(p, '=');
        if (!e || strcasecmp(cur, section)) continue;
        *e = 0;
        char *k = p, *v = e + 1, *t = e - 1;
        while (t >= k && (*t == ' ' || *t == '\t')) *t-- = 0;
        while (*v == ' ' || *v == '\t') v++;
        if (!strcasecmp(k, key)) { snprintf(out, n, "%s", v); break; }
    }
    fclose(f);
}

static void put_escaped(FILE *f, const char *s)
{
    for (; s && *s; s++) {
        if (*s == '\n') fputs("\\n", f);
        else if (*s == '\r') continue;
        else if (*s == '\t') fputc(' ', f);
        else fputc(*s, f);
    }
}

static void record(const char *kind, int mode, const char *title, const char *message, const char *file)
{
    char path[4096], stamp[32];
    time_t now = time(NULL);
    own_dir(path, sizeof(path) - 16);
    strcat(path, "/SendMail.log");
    strftime(stamp, sizeof(stamp), "%Y-%m-%d %H:%M:%S", localtime(&now));
    FILE *f = fopen(path, "a");
    if (!f) return;
    fprintf(f, "%s\t%s\t%d\t", stamp, kind, mode);
    if (title) { put_escaped(f, title); fputs("\t", f); }
    put_escaped(f, message);
    if (file && *file) { fputs("\t", f); put_escaped(f, file); }
    fputs("\n", f);
    fclose(f);
}

/* Sends one command line (when given) and checks the reply code's first digit. */
static int smtp_step(FILE *io, const char *cmd, char expect)
{
    char reply[1024];
    if (cmd) { fputs(cmd, io); fputs("\r\n", io); fflush(io); }
    do {
        if (!fgets(reply, sizeof(reply), io)) return -1;
    } while (strlen(reply) > 3 && reply[3] == '-');
    return reply[0] == expect ? 0 : -1;
}

/* Writes s as one RFC 2047 encoded-word (UTF-8, base64), as a header carries non-ASCII text. */
static void put_encoded_word(FILE *io, const char *s)
{
    static const char b64[] = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/";
    size_t n = strlen(s), i;
    if (!n) return;
    fputs("=?UTF-8?B?", io);
    for (i = 0; i < n; i += 3) {
        unsigned v = (unsigned char)s[i] << 16 | (i + 1 < n ? (unsigned char)s[i + 1] << 8 : 0) | (i + 2 < n ? (unsigned char)s[i + 2] : 0);
        fputc(b64[v >> 18 & 63], io);
        fputc(b64[v >> 12 & 63], io);
        fputc(i + 1 < n ? b64[v >> 6 & 63] : '=', io);
        fputc(i + 2 < n ? b64[v & 63] : '=', io);
    }
    fputs("?=", io);
}

static int smtp_send(const char *title, const char *message, const char *file)
{
    char server[256], port[16], from[256], to[1024], cmd[1400];
    ini_read("MailInfo", "SmtpServer", "127.0.0.1", server, sizeof(server));
    ini_read("MailInfo", "SmtpPort", "25", port, sizeof(port));
    ini_read("MailInfo", "From", "DataMonitor@localhost", from, sizeof(from));
    ini_read("MailInfo", "To", "", to, sizeof(to));
    if (!to[0]) return -1;

    struct addrinfo hints = { 0 }, *ai;
    hints.ai_socktype = SOCK_STREAM;
    if (getaddrinfo(server, port, &hints, &ai)) return -1;
    int fd = socket(ai->ai_family, ai->ai_socktype, ai->ai_protocol);
    if (fd < 0 || connect(fd, ai->ai_addr, ai->ai_addrlen)) {
        if (fd >= 0) close(fd);
        freeaddrinfo(ai);
        return -1;
    }
    freeaddrinfo(ai);
    FILE *io = fdopen(fd, "r+");
    int rc = smtp_step(io, NULL, '2') || smtp_step(io, "HELO localhost", '2');
    snprintf(cmd, sizeof(cmd), "MAIL FROM:<%s>", from);
    rc = rc || smtp_step(io, cmd, '2');
    char *save, *addr;
    for (addr = strtok_r(to, ";", &save); addr && !rc; addr = strtok_r(NULL, ";", &save)) {
        while (*addr == ' ') addr++;
        if (!*addr) continue;
        snprintf(cmd, sizeof(cmd), "RCPT TO:<%s>", addr);
        rc = smtp_step(io, cmd, '2');
    }
    rc = rc || smtp_step(io, "DATA", '3');
    if (!rc) {
        fprintf(io, "From: <%s>\r\nSubject: ", from);
        put_encoded_word(io, title ? title : "");
        fputs("\r\nMIME-Version: 1.0\r\nContent-Type: text/plain; charset=UTF-8\r\nContent-Transfer-Encoding: 8bit\r\n\r\n", io);
        const char *p = message ? message : "";
        int bol = 1;
        for (; *p; p++) {
            if (bol && *p == '.') fputc('.', io);
            if (*p == '\n') { fputs("\r\n", io); bol = 1; }
            else if (*p != '\r') { fputc(*p, io); bol = 0; }
        }
        if (file && *file) fprintf(io, "\r\n\r\n%s", file);
        rc = smtp_step(io, "\r\n.", '2');
        smtp_step(io, "QUIT", '2');
    }
    fclose(io);
    return rc ? -1 : 0;
}

int SendMail(const char *title, const char *message, const char *filePath, int nMode)
{
    record("mail", nMode, title, message, filePath);
    return smtp_send(title, message, filePath);
}

int SendSms(const char *message, int nMode)
{
    record("sms", nMode, NULL, message, NULL);
    return 0;
}

int SendPhone(const char *message, int nMode)
{
    record("phone", nMode, NULL, message, NULL);
    return 0;
}

int SendWebChat(const char *message, int nMode)
{
    record("webchat", nMode, NULL, message, NULL);
    return 0;
}
