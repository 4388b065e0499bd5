/*
 * Stand-in for the native terminal library (GpePosLib) that drives the card-payment terminal.
 * The terminal and its driver are not on these machines: this small library keeps a simulated
 * batch so that EcrHost runs end to end. It exports only what CommonCadWrapper.GpePosLib declares.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define VERSION ((1 << 24) | (0 << 16) | (3 << 8) | 7)

enum { PURCHASE = 1, PURCHASE_CB = 2, REFUND = 3, CLOSE_TOTALS = 4 };
enum { DLG_SIGNATURE = 1 };
enum { DEBIT_CNT, DEBIT_SUM, CREDIT_CNT, CREDIT_SUM, CB_CNT, CB_SUM, TOTALS };

typedef int (*print_cb)(const char *text, int codepage, int imd, int test);
typedef int (*dialog_cb)(int dlg_idx, int test);

typedef struct { char *name; int ival; char *sval; } prm;
typedef struct { int class_id; int count; prm *prms; } tree;

static const char *totals_names[TOTALS] = { "DebitCnt", "DebitSum", "CreditCnt", "CreditSum", "CbCnt", "CbSum" };
static int lib_open;
static int signature_amount;
static print_cb printer;
static dialog_cb dialog;
static tree *trees;
static int tree_count;
static int seq;
static int batch[TOTALS];

int OpenLibrary(const char *path)
{
    char line[256];
    FILE *f = fopen(path, "r");

    lib_open = f != NULL;
    if (!lib_open)
        return -1;
    while (fgets(line, sizeof line, f))
        sscanf(line, " SignatureAmount = %d", &signature_amount);
    fclose(f);
    return 0;
}

void CloseLibrary(void)
{
    lib_open = 0;
}

int GetVersion(void)
{
    return VERSION;
}

/* Each callback is probed once with test=1; the probe's answer is the registration's. */
int RegisterPrintCB(print_cb cb)
{
    printer = cb;
    return cb ? cb("", 0, 0, 1) : -1;
}

int RegisterDialogCB(dialog_cb cb)
{
    dialog = cb;
    return cb ? cb(DLG_SIGNATURE, 1) : -1;
}

int CreatePrmTree(int class_id)
{
    tree *grown = realloc(trees, (tree_count + 1) * sizeof *trees);

    if (grown == NULL)
        return -1;
    trees = grown;
    trees[tree_count] = (tree){ class_id, 0, NULL };
    return ++tree_count;
}

static tree *find_tree(int handle)
{
    return handle > 0 && handle <= tree_count ? &trees[handle - 1] : NULL;
}

static prm *find_prm(tree *t, const char *name)
{
    for (int i = 0; t != NULL && i < t->count; i++)
        if (strcmp(t->prms[i].name, name) == 0)
            return &t->prms[i];
    return NULL;
}

static prm *add_prm(tree *t, const char *name)
{
    prm *p = find_prm(t, name), *grown;

    if (p != NULL || t == NULL)
        return p;
    grown = realloc(t->prms, (t->count + 1) * sizeof *t->prms);
    if (grown == NULL)
        return NULL;
    t->prms = grown;
    p = &t->prms[t->count++];
    *p = (prm){ strdup(name), 0, NULL };
    return p;
}

int SetPrmInt(int handle, const char *name, int value)
{
    prm *p = add_prm(find_tree(handle), name);

    if (p == NULL)
        return -1;
    p->ival = value;
    return 0;
}

int SetPrmStr(int handle, const char *name, const char *value)
{
    prm *p = add_prm(find_tree(handle), name);

    if (p == NULL)
        return -1;
    free(p->sval);
    p->sval = strdup(value);
    return 0;
}

int GetPrmInt(int handle, const char *name, int *value)
{
    prm *p = find_prm(find_tree(handle), name);

    if (p == NULL)
        return -1;
    *value = p->ival;
    return 0;
}

const char *GetPrmStr(int handle, const char *name)
{
    prm *p = find_prm(find_tree(handle), name);

    return p ? p->sval : NULL;
}

static int get_int(int handle, const char *name)
{
    prm *p = find_prm(find_tree(handle), name);

    return p ? p->ival : 0;
}

static void print(const char *text, int imd)
{
    if (printer)
        printer(text, 0, imd, 0);
}

static void answer(int handle, int result, const char *text)
{
    SetPrmInt(handle, "Result", result);
    SetPrmStr(handle, "ResultText", text);
}

/* Purchase, cashback purchase or refund: amount 0 or less is declined; from the signature
 * amount on, a purchase prints the receipt at once and asks for the customer's signature. */
static void run_card(int handle, int class_id)
{
    char ticket[512];
    int amount = get_int(handle, "Amount");
    int cashback = get_int(handle, "CashBack");
    const char *invoice = GetPrmStr(handle, "InvoiceNr");
    int n = snprintf(ticket, sizeof ticket, "%s\nAMOUNT    %d\n", class_id == REFUND ? "REFUND" : "PURCHASE", amount);

    if (class_id == PURCHASE_CB)
        n += snprintf(ticket + n, sizeof ticket - n, "CASHBACK  %d\n", cashback);
    n += snprintf(ticket + n, sizeof ticket - n, "CURRENCY  %d\n", get_int(handle, "Currency"));
    if (invoice != NULL)
        n += snprintf(ticket + n, sizeof ticket - n, "INVOICE   %.64s\n", invoice);
    if (amount <= 0)
    {
        answer(handle, 1, "DECLINED");
        print("", 0);
        return;
    }
    if (class_id != REFUND && signature_amount > 0 && amount >= signature_amount)
    {
        snprintf(ticket + n, sizeof ticket - n, "SIGNATURE ____________\n");
        print(ticket, 1);
        if (dialog == NULL || dialog(DLG_SIGNATURE, 0) != 0)
        {
            answer(handle, 1, "DECLINED");
            return;
        }
    }
    if (class_id == REFUND)
    {
        batch[CREDIT_CNT]++;
        batch[CREDIT_SUM] += amount;
    }
    else
    {
        batch[DEBIT_CNT]++;
        batch[DEBIT_SUM] += amount;
    }
    if (class_id == PURCHASE_CB)
    {
        batch[CB_CNT]++;
        batch[CB_SUM] += cashback;
    }
    seq++;
    snprintf(ticket + n, sizeof ticket - n, "AUTH CODE %06d\nAPPROVED\n", seq);
    SetPrmInt(handle, "AuthCode", seq);
    answer(handle, 0, "APPROVED");
    print(ticket, 0);
}

/* Close=0 reports the batch; Close=1 also compares it with the host's Ecr* totals and closes it. */
static void run_totals(int handle)
{
    char report[512], ecr_name[32];
    int close = get_int(handle, "Close"), agree = 1;
    int n = snprintf(report, sizeof report, "%s\n", close ? "CLOSE TOTALS" : "SUBTOTALS");

    for (int i = 0; i < TOTALS; i++)
    {
        snprintf(ecr_name, sizeof ecr_name, "Ecr%s", totals_names[i]);
        agree &= get_int(handle, ecr_name) == batch[i];
        SetPrmInt(handle, totals_names[i], batch[i]);
        n += snprintf(report + n, sizeof report - n, "%-10s%d\n", totals_names[i], batch[i]);
    }
    if (close)
    {
        n += snprintf(report + n, sizeof report - n, "%s\n", agree ? "TOTALS AGREE" : "TOTALS DIFFER");
        memset(batch, 0, sizeof batch);
    }
    answer(handle, close && !agree, close && !agree ? "DECLINED" : "APPROVED");
    print(report, 0);
}

/* 0 when the run completed, approved or declined; -1 when the library is not open, the tree is
 * unknown, or the tree was created for another class than the run's. */
int RunTransaction(int class_id, int handle)
{
    tree *t = find_tree(handle);

    if (!lib_open || t == NULL || t->class_id != class_id)
        return -1;
    if (class_id == CLOSE_TOTALS)
        run_totals(handle);
    else if (class_id >= PURCHASE && class_id <= REFUND)
        run_card(handle, class_id);
    else
        return -1;
    return 0;
}
