<?php
// Stand-in for the institute's web service: the database, the request readers, the JSON reply and
// the mail server. The database is made from schema.sql and seed.sql on first use, at the path in
// BRIRAREX_API_DB, by default data/brirarex.sqlite beside this folder.

function db(): PDO
{
    static $pdo = null;
    if ($pdo !== null) {
        return $pdo;
    }
    $path = getenv('BRIRAREX_API_DB') ?: __DIR__ . '/../data/brirarex.sqlite';
    $fresh = !file_exists($path);
    if ($fresh && !is_dir(dirname($path))) {
        mkdir(dirname($path), 0777, true);
    }
    $pdo = new PDO('sqlite:' . $path);
    $pdo->setAttribute(PDO::ATTR_ERRMODE, PDO::ERRMODE_EXCEPTION);
    $pdo->setAttribute(PDO::ATTR_DEFAULT_FETCH_MODE, PDO::FETCH_ASSOC);
    if ($fresh) {
        $pdo->exec(file_get_contents(__DIR__ . '/schema.sql'));
        $pdo->exec(file_get_contents(__DIR__ . '/seed.sql'));
    }
    return $pdo;
}

function query(string $sql, array $params = []): PDOStatement
{
    $stmt = db()->prepare($sql);
    $stmt->execute($params);
    return $stmt;
}

function json_input(): array
{
    $data = json_decode(file_get_contents('php://input'), true);
    return is_array($data) ? $data : [];
}

function reply(array $data, int $status = 200): void
{
    http_response_code($status);
    header('Content-Type: application/json');
    echo json_encode($data);
    exit;
}

/** The mail server's stand-in: records the mail, and fails for a missing or malformed address. */
function send_mail(?string $to, string $subject, string $body): bool
{
    if (!filter_var((string)$to, FILTER_VALIDATE_EMAIL)) {
        return false;
    }
    query('INSERT INTO mails (recipient, subject, body, sent_at) VALUES (?, ?, ?, ?)',
        [$to, $subject, $body, date('Y-m-d H:i:s')]);
    return true;
}

function class_ids(): array
{
    return query('SELECT ClassID FROM classes ORDER BY ClassID')->fetchAll(PDO::FETCH_COLUMN);
}
